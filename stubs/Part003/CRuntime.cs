// Stand-in for the C runtime calls of the slicer's native host (MSVC CRT and C++ support), which is
// not part of this project. Memory comes from the process heap.
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>operator new: a raw block of the given size, or null when none can be had.</summary>
    internal static void* @new(ulong size)
    {
        try
        {
            return NativeMemory.Alloc((nuint)size);
        }
        catch (OutOfMemoryException)
        {
            return null;
        }
    }

    internal static void free(void* block)
    {
        NativeMemory.Free(block);
    }

    /// <summary>The library's bad-array-length hook: it returns, so the allocators return null.</summary>
    internal static void ime()
    {
    }

    /// <summary>Registers a function to run at process exit.</summary>
    internal static void _atexit_m(delegate*<void> function)
    {
        IntPtr address = (IntPtr)function;
        AppDomain.CurrentDomain.ProcessExit += (sender, e) => ((delegate*<void>)address)();
    }

    /// <summary>Unwinding a failed construction: calls the given delete on the block.</summary>
    internal static void ___CxxCallUnwindDelDtor(delegate*<void*, void> deleteFunction, void* block)
    {
        deleteFunction(block);
    }

    internal static float sqrtf(float x)
    {
        return MathF.Sqrt(x);
    }

    /// <summary>The host's squared length of a Point3d.</summary>
    internal static float ees(Point3d* point)
    {
        return point->X * point->X + point->Y * point->Y + point->Z * point->Z;
    }
}
