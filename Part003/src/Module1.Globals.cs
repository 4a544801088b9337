// Module1.ViewAndContainers.cs and Module1.FrameAndIterators.cs name std and ATL types without
// the prefix that Module1.cs uses.
global using std;
global using ATL;
// Records 26 and 27 are written under these names (Module1.DialogHandles.cs) and read under the
// WPFUI names (Module1.cs, Module1.FrameAndIterators.cs): each is one dialog.
global using Form1_DALVOVEX_Main4 = WPFUI.Form1_C3DP_Main4;
global using Form1_DALVOVEX_MainUp4 = WPFUI.Form1_C3DP_MainUp4;

internal unsafe partial class Module1
{
    // The host's window size, and its area as ComputeWindowArea leaves it.
    internal static double window_width, window_height;
    internal static int drn;

    // The OpenMesh readers and writers that the Create, Init and Assign functions register.
    internal static OpenMesh.IO.BaseReader* aqc, aqa, apy, apw, apu, bjc, bja, biy, biw, biu;
    internal static OpenMesh.IO.BaseReader* dvd, dvb, duz, dux, duv, ebz, ebx, ebv, ebt, ebr;
    internal static OpenMesh.IO.BaseWriter* aps, apq, apo, apm, apk, bis, biq, bio, bim, bik;
    internal static OpenMesh.IO.BaseWriter* dut, dur, dup, dun, dul, ebp, ebn, ebl, ebj, ebh;

    /// <summary>The one-argument delete that Module1 calls: the runtime's free.</summary>
    internal static void delete(void* block)
    {
        free(block);
    }
}
