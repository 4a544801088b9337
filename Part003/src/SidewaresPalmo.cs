namespace Class
{
    /// <summary>
    /// The message slots of the WPF dialogs, one per MSG_WpfUI_* message. The host's idle loop
    /// reads a slot, so a handler only writes its code there.
    /// </summary>
    internal static class SidewaresPalmo
    {
        internal static ulong MSG_WpfUI_DlgAbout;
        internal static ulong MSG_WpfUI_DlgAdvMove;
        internal static ulong MSG_WpfUI_DlgBool;
        internal static ulong MSG_WpfUI_DlgHollow;
        internal static ulong MSG_WpfUI_DlgLayout;
        internal static ulong MSG_WpfUI_DlgMConfig;
        internal static ulong MSG_WpfUI_DlgMEdit;
        internal static ulong MSG_WpfUI_DlgModule;
        internal static ulong MSG_WpfUI_DlgMove;
        internal static ulong MSG_WpfUI_DlgMsg;
        internal static ulong MSG_WpfUI_DlgObjects;
        internal static ulong MSG_WpfUI_DlgOrient;
        internal static ulong MSG_WpfUI_DlgPrint;
        internal static ulong MSG_WpfUI_DlgSLA;
        internal static ulong MSG_WpfUI_DlgSetting;
        internal static ulong MSG_WpfUI_DlgSize;
        internal static ulong MSG_WpfUI_DlgSlicer;
        internal static ulong MSG_WpfUI_DlgSupport;
        internal static ulong MSG_WpfUI_DlgSupportEdit;
        internal static ulong MSG_WpfUI_DlgTest;
        internal static ulong MSG_WpfUI_DlgText;
        internal static ulong MSG_WpfUI_DlgUpload;
        internal static ulong MSG_WpfUI_Dlg_AddBeam;
        internal static ulong MSG_WpfUI_Dlg_AddHole;
        internal static ulong MSG_WpfUI_Dlg_AutoUpdate;
        internal static ulong MSG_WpfUI_Dlg_EModelTrimming;
        internal static ulong MSG_WpfUI_Dlg_HollowHole;
        internal static ulong MSG_WpfUI_Dlg_PlaneCut;
        internal static ulong MSG_WpfUI_Dlg_StackModel;
        internal static ulong MSG_WpfUI_Dlg_SupTooltips;
        internal static ulong MSG_WpfUI_Dlg_Text;
        internal static ulong MSG_WpfUI_MainBar;
        internal static ulong MSG_WpfUI_MainUp;
        internal static ulong MSG_WpfUI_MeshBar;
        internal static ulong MSG_WpfUI_ProgressCancel;
        internal static ulong MSG_WpfUI_ViewBar;
        internal static ulong MSG_WpfUI_eModelBar;
        internal static ulong MSG_WpfUI_emDlgBuildAbut;
        internal static ulong MSG_WpfUI_emDlgBuildBase;
        internal static ulong MSG_WpfUI_emDlgMakeEmodel;
    }

    /// <summary>
    /// The native message entry points that Module1.UiCommands.cs calls: each posts its lParam into
    /// the slot of the same name, where the handlers of Module1.Form1UiCommands.cs write theirs.
    /// </summary>
    internal static class WpfUiMessageEntry
    {
        internal static void MSG_WpfUI_DlgAdvMove(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_DlgAdvMove = (ulong)lParam;
        internal static void MSG_WpfUI_DlgBool(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_DlgBool = (ulong)lParam;
        internal static void MSG_WpfUI_DlgHollow(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_DlgHollow = (ulong)lParam;
        internal static void MSG_WpfUI_DlgLayout(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_DlgLayout = (ulong)lParam;
        internal static void MSG_WpfUI_DlgMConfig(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_DlgMConfig = (ulong)lParam;
        internal static void MSG_WpfUI_DlgModule(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_DlgModule = (ulong)lParam;
        internal static void MSG_WpfUI_DlgObjects(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_DlgObjects = (ulong)lParam;
        internal static void MSG_WpfUI_DlgOrient(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_DlgOrient = (ulong)lParam;
        internal static void MSG_WpfUI_DlgSLA(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_DlgSLA = (ulong)lParam;
        internal static void MSG_WpfUI_DlgSetting(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_DlgSetting = (ulong)lParam;
        internal static void MSG_WpfUI_DlgSize(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_DlgSize = (ulong)lParam;
        internal static void MSG_WpfUI_DlgSlicer(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_DlgSlicer = (ulong)lParam;
        internal static void MSG_WpfUI_DlgSupport(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_DlgSupport = (ulong)lParam;
        internal static void MSG_WpfUI_DlgTest(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_DlgTest = (ulong)lParam;
        internal static void MSG_WpfUI_DlgText(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_DlgText = (ulong)lParam;
        internal static void MSG_WpfUI_MainBar(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_MainBar = (ulong)lParam;
        internal static void MSG_WpfUI_MeshBar(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_MeshBar = (ulong)lParam;
        internal static void MSG_WpfUI_ViewBar(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_ViewBar = (ulong)lParam;
        internal static void MSG_WpfUI_eModelBar(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_eModelBar = (ulong)lParam;
        internal static void MSG_WpfUI_emDlgBuildAbut(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_emDlgBuildAbut = (ulong)lParam;
        internal static void MSG_WpfUI_emDlgBuildBase(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_emDlgBuildBase = (ulong)lParam;
        internal static void MSG_WpfUI_emDlgMakeEmodel(ulong wParam, long lParam) => SidewaresPalmo.MSG_WpfUI_emDlgMakeEmodel = (ulong)lParam;
    }
}
