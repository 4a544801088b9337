// Stand-in for the Win32 calls of the slicer's native host (kernel32), done with .NET on this
// machine. A failed call keeps its Win32 error for GetLastError, per thread.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

internal unsafe partial class Module1
{
    private const uint ERROR_FILE_NOT_FOUND = 2, ERROR_PATH_NOT_FOUND = 3, ERROR_ACCESS_DENIED = 5;
    private const uint ERROR_SHARING_VIOLATION = 32, ERROR_INVALID_PARAMETER = 87, ERROR_INSUFFICIENT_BUFFER = 122;
    private const uint ERROR_ALREADY_EXISTS = 183;
    private const uint MOVEFILE_REPLACE_EXISTING = 1;

    [ThreadStatic]
    private static uint lastError;

    internal static uint GetLastError()
    {
        return lastError;
    }

    private static int Fail(uint error)
    {
        lastError = error;
        return 0;
    }

    internal static void Sleep(uint milliseconds)
    {
        Thread.Sleep((int)milliseconds);
    }

    /// <summary>
    /// Moves a file: 1 on success, else 0 with the Win32 error. As on Windows, a file that another
    /// handle holds without sharing can't be moved (32), and a read-only file can't be replaced (5).
    /// </summary>
    internal static int MoveFileExW(char* lpExistingFileName, char* lpNewFileName, uint dwFlags)
    {
        string source = new string(lpExistingFileName), destination = new string(lpNewFileName);
        bool replace = (dwFlags & MOVEFILE_REPLACE_EXISTING) != 0;
        if (!File.Exists(source))
        {
            return Fail(ERROR_FILE_NOT_FOUND);
        }
        if (File.Exists(destination))
        {
            if (!replace)
            {
                return Fail(ERROR_ALREADY_EXISTS);
            }
            if (File.GetAttributes(destination).HasFlag(FileAttributes.ReadOnly))
            {
                return Fail(ERROR_ACCESS_DENIED);
            }
        }
        try
        {
            using (new FileStream(source, FileMode.Open, FileAccess.Read, FileShare.None))
            {
            }
            File.Move(source, destination, replace);
            return 1;
        }
        catch (UnauthorizedAccessException)
        {
            return Fail(ERROR_ACCESS_DENIED);
        }
        catch (DirectoryNotFoundException)
        {
            return Fail(ERROR_PATH_NOT_FOUND);
        }
        catch (IOException)
        {
            return Fail(ERROR_SHARING_VIOLATION);
        }
    }

    /// <summary>Creates one directory; its parent must exist. Nonzero on success.</summary>
    internal static int CreateDirectoryW(char* lpPathName, _SECURITY_ATTRIBUTES* lpSecurityAttributes)
    {
        string path = Path.GetFullPath(new string(lpPathName));
        if (Directory.Exists(path) || File.Exists(path))
        {
            return Fail(ERROR_ALREADY_EXISTS);
        }
        if (!Directory.Exists(Path.GetDirectoryName(path)))
        {
            return Fail(ERROR_PATH_NOT_FOUND);
        }
        Directory.CreateDirectory(path);
        return 1;
    }

    /// <summary>
    /// Converts cbMultiByte bytes (-1: up to and with the terminator) to UTF-16. With no output
    /// buffer it returns the size needed; 0 means failure, with the Win32 error kept. The ANSI code
    /// pages (0 to 3) are this machine's, UTF-8.
    /// </summary>
    internal static int MultiByteToWideChar(uint codePage, uint dwFlags, sbyte* lpMultiByteStr, int cbMultiByte, char* lpWideCharStr, int cchWideChar)
    {
        if (lpMultiByteStr == null || cbMultiByte == 0 || cbMultiByte < -1 || cchWideChar < 0)
        {
            return Fail(ERROR_INVALID_PARAMETER);
        }
        Encoding encoding;
        try
        {
            encoding = codePage <= 3 ? Encoding.UTF8 : Encoding.GetEncoding((int)codePage);
        }
        catch (Exception e) when (e is ArgumentException || e is NotSupportedException)
        {
            return Fail(ERROR_INVALID_PARAMETER);
        }
        int length = cbMultiByte == -1 ? MemoryMarshal.CreateReadOnlySpanFromNullTerminated((byte*)lpMultiByteStr).Length + 1 : cbMultiByte;
        int needed = encoding.GetCharCount((byte*)lpMultiByteStr, length);
        if (lpWideCharStr == null || cchWideChar == 0)
        {
            return needed;
        }
        if (cchWideChar < needed)
        {
            return Fail(ERROR_INSUFFICIENT_BUFFER);
        }
        return encoding.GetChars((byte*)lpMultiByteStr, length, lpWideCharStr, cchWideChar);
    }
}
