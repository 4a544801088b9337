// Stand-in for the string support of the slicer's native host (ATL CStringW, CMarkup, COM's _bstr_t
// and msclr's gcroot), which is not part of this project. An ATL string here is one word: a pointer
// to its NUL-terminated UTF-16 characters, allocated with @new and owned by the string. A _bstr_t's
// Data_t holds its characters the same way in its first word.
using System;
using System.Runtime.InteropServices;
using System.Text;

internal unsafe partial class Module1
{
    private static char* NewChars(string text)
    {
        char* chars = (char*)@new((ulong)(text.Length + 1) * 2);
        text.AsSpan().CopyTo(new Span<char>(chars, text.Length));
        chars[text.Length] = '\0';
        return chars;
    }

    /// <summary>The string's characters.</summary>
    internal static char* imy(ATL.df* str)
    {
        return *(char**)str;
    }

    /// <summary>The string's length.</summary>
    internal static int ink(ATL.df* str)
    {
        return new string(imy(str)).Length;
    }

    /// <summary>Ordinal compare of the string with psz: 0 when equal.</summary>
    internal static int ipv(ATL.AtlElement* str, char* psz)
    {
        return string.CompareOrdinal(new string(imy((ATL.df*)str)), new string(psz));
    }

    /// <summary>Releases the string's characters.</summary>
    internal static void imq(ATL.AtlElement* str)
    {
        free(*(char**)str);
        *(char**)str = null;
    }

    /// <summary>CMarkup: replaces nReplace characters at nLeft with strInsert.</summary>
    internal static void x_StrInsertReplace(ATL.AtlElement* str, int nLeft, int nReplace, ATL.AtlElement* strInsert)
    {
        string text = new string(imy((ATL.df*)str)).Remove(nLeft, nReplace).Insert(nLeft, new string(imy((ATL.df*)strInsert)));
        imq(str);
        *(char**)str = NewChars(text);
    }

    /// <summary>CMarkup: the code page of an encoding name, or -1 for a name that is none.</summary>
    internal static int x_GetEncodingCodePage(MCD_CSTR pszEncoding)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        try
        {
            return Encoding.GetEncoding(new string(pszEncoding.Chars)).CodePage;
        }
        catch (ArgumentException)
        {
            return -1;
        }
    }

    /// <summary>_bstr_t's Data_t constructor: a copy of s's characters.</summary>
    internal static _bstr_t.Data_t* fei(_bstr_t.Data_t* memory, _bstr_t* self, _bstr_t* s)
    {
        char** source = *(char***)s;
        *(char**)memory = source == null ? null : NewChars(new string(*source));
        return memory;
    }

    /// <summary>_bstr_t's Data_t release.</summary>
    internal static void fel(ulong data)
    {
        free(*(char**)data);
        free((void*)data);
    }

    /// <summary>msclr's gcroot release: frees the GC handle whose value it is given.</summary>
    internal static void imr(long handle)
    {
        GCHandle.FromIntPtr(new IntPtr(handle)).Free();
    }
}
