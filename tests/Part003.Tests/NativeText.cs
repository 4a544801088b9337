using System;
using System.Runtime.InteropServices;

namespace Part003.Tests
{
    /// <summary>Native text as the host hands it over: an ATL string and a _bstr_t's data.</summary>
    internal static unsafe class NativeText
    {
        /// <summary>An ATL string: the word that points to its NUL-terminated characters.</summary>
        public static long AtlString(string text)
        {
            char* chars = (char*)NativeMemory.Alloc((nuint)(text.Length + 1) * 2);
            text.AsSpan().CopyTo(new Span<char>(chars, text.Length));
            chars[text.Length] = '\0';
            return (long)chars;
        }

        /// <summary>A _bstr_t's Data_t, 24 bytes that hold its characters in the first word.</summary>
        public static long BstrData(string text)
        {
            long* data = (long*)NativeMemory.AllocZeroed(24);
            *data = AtlString(text);
            return (long)data;
        }

        public static string BstrText(long bstr) => new string(*(char**)bstr);
    }
}
