// The host's part, in short: dialog handle records, two UI handlers, the support factor curve and a
// file move. Usage: dotnet run --project Part003/example -- <percent>... <source> <destination>
using System;
using System.Globalization;
using Class;

internal static unsafe class Program
{
    private static int Main(string[] args)
    {
        // Source and destination are the last two arguments and must be present; any arguments
        // before them are percents, so none is required.
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: <percent>... <source file> <destination file>");
            return 2;
        }

        // The records are stack locals, so their addresses can be taken without fixed; each Alloc
        // is matched by a Free after its checks.
        OpaqueRecord14 layout;
        Module1.AllocLayoutHandle(&layout);
        var dialog = new WPFUI.Dlg_layout();
        Module1.SetLayoutTarget(&layout, dialog);
        Console.WriteLine("layout dialog read back: " + (Module1.GetLayoutTarget(&layout) == dialog) + ", " + (Module1.GetDlgLayoutFromHandle(&layout) == dialog));
        Module1.FreeLayoutHandle(&layout);

        OpaqueRecord26 main;
        Module1.AllocMainForm4Handle(&main);
        var mainWindow = new WPFUI.Form1_C3DP_Main4();
        Module1.SetMainForm4Target(&main, mainWindow);
        Console.WriteLine("main window set as Form1_DALVOVEX_Main4, read as WPFUI.Form1_C3DP_Main4: " + (Module1.ResolveMainDialog(&main) == mainWindow));
        Module1.FreeMainForm4Handle(&main);

        Module1.OnMainBar_Support();
        // This prints the constant itself; nothing here reads back what the handler sent.
        Console.WriteLine("OnMainBar_Support posted main bar code " + SidewaresPalmo.MSG_WpfUI_MainBar);
        Module1.OnMainForm1Bar_ViewPerspect();
        Console.WriteLine("OnMainForm1Bar_ViewPerspect posted main bar code " + SidewaresPalmo.MSG_WpfUI_MainBar);

        for (int i = 0; i < args.Length - 2; i++)
        {
            // Parsed with the invariant culture, so the decimal mark is a point; text that isn't a
            // number throws and ends the run.
            float percent = float.Parse(args[i], CultureInfo.InvariantCulture);
            Console.WriteLine("support factor at " + args[i] + " %: " + Module1.CalculateSupportFactor(null, percent).ToString(CultureInfo.InvariantCulture));
        }

        string source = args[args.Length - 2], destination = args[args.Length - 1];
        // fixed pins both strings and gives pointers to their null-terminated characters while the
        // move runs.
        fixed (char* from = source, to = destination)
        {
            int moved = Module1.MoveFileWithRetry(from, to, 0u, 5);
            Console.WriteLine("MoveFileWithRetry " + source + " -> " + destination + ": " + moved + (moved == 0 ? " (Win32 error " + Module1.GetLastError() + ")" : ""));
            // The exit code is 0 only for a result of exactly 1, so a failed move gives 1 and a
            // usage error gives 2.
            return moved == 1 ? 0 : 1;
        }
    }
}
