// Stand-in for the error calls of the slicer's native host (MFC and COM support), which is not part
// of this project: each throws the managed exception that stands for its native one.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>MFC's CMemoryException.</summary>
    internal static void AfxThrowMemoryException()
    {
        throw new OutOfMemoryException();
    }

    /// <summary>MFC's COleException, which carries the HRESULT.</summary>
    internal static void AfxThrowOleException(int hr)
    {
        throw new COMException("OLE error " + hr.ToString("X8"), hr);
    }

    /// <summary>COM support's _com_error, which carries the HRESULT.</summary>
    internal static void _com_issue_error(int hr)
    {
        throw new COMException("COM error " + hr.ToString("X8"), hr);
    }
}
