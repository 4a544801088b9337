/*
 * Turns UI events into numeric command codes. Each static method of this Module1 part takes no
 * arguments, returns nothing and makes exactly one assignment: a compile-time constant stored into
 * a static field picked by the screen or dialog it serves, such as the main bar, view bar, size,
 * orient, support, print, hollowing or beam dialog. The fields act as one-slot mailboxes shared
 * across the partial class, so a later call replaces any earlier code still held in the same
 * field. The same number, such as 1, is written to many different fields, so a code has meaning
 * only together with the field that holds it.
 */
using Class;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography;
using System.Windows.Media.Media3D;
using WPFUI;
using static Class.SidewaresPalmo;
partial class Module1
{
  #region 添 加 部 分
  #region 颜 色 前 部 接 口
  /// <summary>
  /// Main-bar codes come in two blocks on MSG_WpfUI_MainBar: 444 to 449 here and in the next
  /// region, and 31 to 36 for the editing buttons further down. A new main-bar command needs a
  /// number outside both blocks, or two buttons would leave the same value in the field.
  /// </summary>
  internal static void OnMainForm1Bar_ViewPerspect()
  {

    // A local const is fixed at compile time and scoped to this one method, which is why later
    // methods can reuse similar local names with different numbers without a clash.
    const ulong MSG14_OnMainForm1Bar_ViewPerspect = 444;
    MSG_WpfUI_MainBar = MSG14_OnMainForm1Bar_ViewPerspect;
  }
  #endregion
  #region 机 型 存 入 数 据 库
  /// <summary>
  /// The five methods in this region take 445 to 449 in the order they are declared, with
  /// OnMainForm1Bar_Japan holding 447 between two serial-change buttons.
  /// </summary>
  internal static void OnMainForm1Bar_BtnLumiiSerialChange()
  {

    const ulong MSG14_OnMainForm1Bar_BtnLumiiSerialChange = 445;
    MSG_WpfUI_MainBar = MSG14_OnMainForm1Bar_BtnLumiiSerialChange;
  }
  internal static void OnMainForm1Bar_BtnCSPlusSerialChange()
  {

    const ulong MSG14_OnMainForm1Bar_BtnCSPlusSerialChange = 446;
    MSG_WpfUI_MainBar = MSG14_OnMainForm1Bar_BtnCSPlusSerialChange;
  }
  internal static void OnMainForm1Bar_Japan()
  {

    const ulong MSG14_OnMainForm1Bar_Japan = 447;
    MSG_WpfUI_MainBar = MSG14_OnMainForm1Bar_Japan;
  }
  internal static void OnMainForm1Bar_BtnLSPlusSerialChange()
  {


    // 448 is the code that tells this serial-change button apart from the 445 and 446 ones; the
    // three methods are otherwise identical.
    const ulong MSG14_OnMainForm1Bar_BtnLSPlusSerialChange = 448;
    MSG_WpfUI_MainBar = MSG14_OnMainForm1Bar_BtnLSPlusSerialChange;
  }

  /// <summary>
  /// 449 is the highest main-bar code written by any method here.
  /// </summary>
  internal static void OnMainForm1Bar_UpdatePrintData()
  {

    const ulong MSG14_OnMainForm1Bar_UpdatePrintData = 449;
    MSG_WpfUI_MainBar = MSG14_OnMainForm1Bar_UpdatePrintData;
  }
  #endregion
  #region 移 动 添 加 悬 臂 梁 元 雷 切 复 制 牙 托 牙 冠 底 座
  /// <summary>
  /// The local here carries the MSG13 prefix while its neighbours use MSG14. Only the value 31
  /// reaches the field, so the prefix has no effect on behaviour.
  /// </summary>
  internal static void OnMainForm1Bar_Move()
  {

    const ulong MSG13_OnMainForm1Bar_Move = 31;
    MSG_WpfUI_MainBar = MSG13_OnMainForm1Bar_Move;
  }
  /// <summary>
  /// AddBeam, EModelTrimming, Copy, ToothBase and StackModel continue the run at 32 to 36, one code
  /// per method in declaration order.
  /// </summary>
  internal static void OnMainForm1Bar_AddBeam()
  {
    const ulong MSG14_OnMainForm1Bar_AddBeam = 32;
    MSG_WpfUI_MainBar = MSG14_OnMainForm1Bar_AddBeam;
  }
  internal static void OnMainForm1Bar_EModelTrimming()
  {
    const ulong MSG14_OnMainForm1Bar_EModelTrimming = 33;
    MSG_WpfUI_MainBar = MSG14_OnMainForm1Bar_EModelTrimming;
  }
  internal static void OnMainForm1Bar_Copy()
  {
    const ulong MSG14_OnMainForm1Bar_Copy = 34;
    MSG_WpfUI_MainBar = MSG14_OnMainForm1Bar_Copy;
  }
  internal static void OnMainForm1Bar_ToothBase()
  {
    const ulong MSG14_OnMainForm1Bar_ToothBase = 35;
    MSG_WpfUI_MainBar = MSG14_OnMainForm1Bar_ToothBase;
  }
  internal static void OnMainForm1Bar_StackModel()
  {
    const ulong MSG14_OnMainForm1Bar_StackModel = 36;
    MSG_WpfUI_MainBar = MSG14_OnMainForm1Bar_StackModel;
  }
  #endregion
  #region 切 割
  /// <summary>
  /// Build stores 1 and Nest stores 2 in MSG_WpfUI_DlgLayout. The size and move fields also receive
  /// 1 and 2, but the numbers cannot be confused because each lives in its own field.
  /// </summary>
  internal static void OnDlgForm1Layout_Build()
  {
    const ulong MSG13_OnDlgForm1Build = 1;
    MSG_WpfUI_DlgLayout = MSG13_OnDlgForm1Build;
  }
  internal static void OnDlgForm1Layout_Nest()
  {
    const ulong MSG13_OnDlgForm1Nest = 2;
    MSG_WpfUI_DlgLayout = MSG13_OnDlgForm1Nest;
  }
  #endregion
  #region 尺 寸 定 义 界 面

  /// <summary>
  /// Size-dialog codes written here are 1, 2 and 5 to 14; no method in this region stores 3 or 4 in
  /// MSG_WpfUI_DlgSize.
  /// </summary>
  internal static void OnDlgForm1Size_Chain()
  {
    const ulong MSG13_OnDlgForm1Size_Chain = 1;
    MSG_WpfUI_DlgSize = MSG13_OnDlgForm1Size_Chain;
  }
  internal static void OnDlgForm1Size_Reset()
  {
    const ulong MSG13_OnDlgForm1Size_Reset = 2;
    MSG_WpfUI_DlgSize = MSG13_OnDlgForm1Size_Reset;
  }


  /// <summary>
  /// The six value-change handlers share one local name, but each declares its own const. SX, SY
  /// and SZ map to 5, 6 and 7, and X, Y and Z map to 8, 9 and 10. For example, a change routed to
  /// OnDlgForm1Size_ValChangeY leaves 9 in the field. No new value is carried, only which control
  /// changed.
  /// </summary>
  internal static void OnDlgForm1Size_ValChangeSX()
  {
    const ulong MSG13_OnDlgForm1Size_ValChange = 5;
    MSG_WpfUI_DlgSize = MSG13_OnDlgForm1Size_ValChange;
  }
  internal static void OnDlgForm1Size_ValChangeSY()
  {
    const ulong MSG13_OnDlgForm1Size_ValChange = 6;
    MSG_WpfUI_DlgSize = MSG13_OnDlgForm1Size_ValChange;
  }
  internal static void OnDlgForm1Size_ValChangeSZ()
  {
    const ulong MSG13_OnDlgForm1Size_ValChange = 7;
    MSG_WpfUI_DlgSize = MSG13_OnDlgForm1Size_ValChange;
  }
  internal static void OnDlgForm1Size_ValChangeX()
  {
    const ulong MSG13_OnDlgForm1Size_ValChange = 8;
    MSG_WpfUI_DlgSize = MSG13_OnDlgForm1Size_ValChange;
  }
  internal static void OnDlgForm1Size_ValChangeY()
  {
    const ulong MSG13_OnDlgForm1Size_ValChange = 9;
    MSG_WpfUI_DlgSize = MSG13_OnDlgForm1Size_ValChange;
  }
  internal static void OnDlgForm1Size_ValChangeZ()
  {
    const ulong MSG13_OnDlgForm1Size_ValChange = 10;
    MSG_WpfUI_DlgSize = MSG13_OnDlgForm1Size_ValChange;
  }

  /// <summary>
  /// Fit is 11. The three partial-resize handlers follow as 12, 13 and 14 for the plain, upper and
  /// lower variants.
  /// </summary>
  internal static void OnDlgForm1Size_Fit()
  {
    const ulong MSG13_OnDlgForm1Size_Fit = 11;
    MSG_WpfUI_DlgSize = MSG13_OnDlgForm1Size_Fit;
  }
  internal static void OnDlgForm1Size_PartialResize()
  {
    const ulong MSG13_OnDlgForm1Size_PartialResize = 12;
    MSG_WpfUI_DlgSize = MSG13_OnDlgForm1Size_PartialResize;
  }

  internal static void OnDlgForm1Size_UpperPartialResize()
  {
    const ulong MSG13_OnDlgForm1Size_UpperPartialResize = 13;
    MSG_WpfUI_DlgSize = MSG13_OnDlgForm1Size_UpperPartialResize;
  }
  internal static void OnDlgForm1Size_LowerPartialResize()
  {
    const ulong MSG13_OnDlgForm1Size_LowerPartialResize = 14;
    MSG_WpfUI_DlgSize = MSG13_OnDlgForm1Size_LowerPartialResize;
  }
  #endregion

  #region 模 型 移 动 界 面
  /// <summary>
  /// The move-dialog handlers begin with a lowercase "on", unlike every other handler here. C#
  /// names are case-sensitive, so any caller must use this exact spelling.
  /// </summary>
  internal static void onDlgForm1Move_Reset()
  {
    const ulong MSG13_OnDlgForm1Move_Reset = 1;
    MSG_WpfUI_DlgMove = MSG13_OnDlgForm1Move_Reset;
  }
  /// <summary>
  /// An XY edit shares the single code 2, while a Z edit has its own code 5. A reader of
  /// MSG_WpfUI_DlgMove can separate the two kinds of edit only through these two values.
  /// </summary>
  internal static void onDlgForm1Move_ValChangeXY()
  {
    const ulong MSG13_OnDlgForm1Move_ValChange = 2;
    MSG_WpfUI_DlgMove = MSG13_OnDlgForm1Move_ValChange;
  }
  internal static void onDlgForm1Move_Center()
  {
    const ulong MSG13_OnDlgForm1Move_Center = 3;
    MSG_WpfUI_DlgMove = MSG13_OnDlgForm1Move_Center;
  }
  internal static void onDlgForm1Move_OnPlane()
  {
    const ulong MSG13_OnDlgForm1Move_OnPlane = 4;
    MSG_WpfUI_DlgMove = MSG13_OnDlgForm1Move_OnPlane;
  }
  internal static void onDlgForm1Move_ValChangeZ()
  {
    const ulong MSG13_OnDlgForm1Move_ValChangeZ = 5;
    MSG_WpfUI_DlgMove = MSG13_OnDlgForm1Move_ValChangeZ;
  }
  #endregion

  #region 定 位 定 向
  /// <summary>
  /// Orient codes fall into groups: mirrors 1 to 3, Reset 7, SelectBase 8, the combined RXYZ button
  /// 9 and single-axis rotations 10 to 12. Values 4 to 6 are not written by any method here.
  /// </summary>
  internal static void OnDlgForm1Orient_MirrorX()
  {
    const ulong MSG13_OnDlgForm1Orient_MirrorX = 1;
    MSG_WpfUI_DlgOrient = MSG13_OnDlgForm1Orient_MirrorX;
  }
  internal static void OnDlgForm1Orient_MirrorY()
  {
    const ulong MSG13_OnDlgForm1Orient_MirrorY = 2;
    MSG_WpfUI_DlgOrient = MSG13_OnDlgForm1Orient_MirrorY;
  }
  internal static void OnDlgForm1Orient_MirrorZ()
  {
    const ulong MSG13_OnDlgForm1Orient_MirrorZ = 3;
    MSG_WpfUI_DlgOrient = MSG13_OnDlgForm1Orient_MirrorZ;
  }

  /// <summary>
  /// RX, RY and RZ take 10, 11 and 12, so the axis order X, Y, Z maps to ascending codes.
  /// </summary>
  internal static void OnDlgForm1Orient_RX()
  {
    const ulong MSG13_OnDlgForm1Orient_RX = 10;
    MSG_WpfUI_DlgOrient = MSG13_OnDlgForm1Orient_RX;
  }
  internal static void OnDlgForm1Orient_RY()
  {
    const ulong MSG13_OnDlgForm1Orient_RY = 11;
    MSG_WpfUI_DlgOrient = MSG13_OnDlgForm1Orient_RY;
  }
  internal static void OnDlgForm1Orient_RZ()
  {
    const ulong MSG13_OnDlgForm1Orient_RZ = 12;
    MSG_WpfUI_DlgOrient = MSG13_OnDlgForm1Orient_RZ;
  }
  /// <summary>
  /// Reset is declared after the rotations yet holds the lower code 7. Declaration order plays no
  /// part in the value a method writes.
  /// </summary>
  internal static void OnDlgForm1Orient_Reset()
  {
    const ulong MSG13_OnDlgForm1Orient_Reset = 7;
    MSG_WpfUI_DlgOrient = MSG13_OnDlgForm1Orient_Reset;
  }
  internal static void OnDlgForm1Orient_SelectBase()
  {
    const ulong MSG13_OnDlgForm1Orient_SelectBase = 8;
    MSG_WpfUI_DlgOrient = MSG13_OnDlgForm1Orient_SelectBase;
  }
  internal static void OnDlgForm1Orient_RXYZ_Btn()
  {
    const ulong MSG13_OnDlgForm1Orient_RXYZ_Btn = 9;
    MSG_WpfUI_DlgOrient = MSG13_OnDlgForm1Orient_RXYZ_Btn;
  }
  #endregion

  #region 支 撑 界 面
  /// <summary>
  /// Support-dialog codes on MSG_WpfUI_DlgSupport run from 1 to 42 across this region and the
  /// editing region below. The gaps are at 3, 5, 6, 8, 11, 23, 32 and 33.
  /// </summary>
  internal static void OnDlgForm1Supports_AutoGenerate()
  {
    const ulong MSG13_Autogenerate = 1;
    MSG_WpfUI_DlgSupport = MSG13_Autogenerate;
  }
  internal static void OnDlgForm1Supports_EditSelect()
  {
    const ulong MSG13_OnDlgForm1Supports_EditSelect = 2;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1Supports_EditSelect;
  }

  /// <summary>
  /// Msg01, Reset and InnerSupport use MSG11-prefixed locals but write the same field as the MSG13
  /// ones, with codes 4, 7 and 9.
  /// </summary>
  internal static void OnDlgForm1Supports_Msg01()
  {
    const ulong MSG11_OnDlgForm1Supports_Msg01 = 4;
    MSG_WpfUI_DlgSupport = MSG11_OnDlgForm1Supports_Msg01;
  }
  internal static void OnDlgForm1Supports_Reset()
  {
    const ulong MSG11_OnDlgForm1Supports_Reset = 7;
    MSG_WpfUI_DlgSupport = MSG11_OnDlgForm1Supports_Reset;
  }
  internal static void OnDlgForm1Supports_InnerSupport()
  {
    const ulong MSG11_onDlgForm1Supports_InnerSupport = 9;
    MSG_WpfUI_DlgSupport = MSG11_onDlgForm1Supports_InnerSupport;
  }
  internal static void OnDlgForm1Supports_Base()
  {
    const ulong MSG13_OnDlgForm1Supports_Base = 10;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1Supports_Base;
  }
  /// <summary>
  /// Slope, AutoRotate, Left, Right and the method selector take the consecutive codes 12 to 16.
  /// </summary>
  internal static void OnDlgForm1Supports_Slope()
  {
    const ulong MSG13_OnDlgForm1Supports_Slope = 12;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1Supports_Slope;
  }
  internal static void OnDlgForm1Supports_AutoRotate()
  {
    const ulong MSG13_OnDlgForm1Supports_AutoRotate = 13;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1Supports_AutoRotate;
  }
  internal static void OnDlgForm1Supports_Left()
  {
    const ulong MSG13_OnDlgForm1Supports_Left = 14;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1Supports_Left;
  }
  internal static void OnDlgForm1Supports_Right()
  {
    const ulong MSG13_OnDlgForm1Supports_Right = 15;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1Supports_Right;
  }
  internal static void OnDlgForm1SupportsSupportMethod()
  {
    const ulong MSG13_OnDlgForm1Supports_Method = 16;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1Supports_Method;
  }
  #endregion

  #region 编 辑 支 撑
  /// <summary>
  /// The numbering continues at 17 rather than moving to a new field. Support editing and the
  /// support dialog therefore share MSG_WpfUI_DlgSupport, and a code added to either must avoid
  /// every number already used by both.
  /// </summary>
  internal static void OnDlgForm1UpdateSupport()
  {
    const ulong MSG13_OnDlgForm1OnCloseUpdateSupport = 17;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1OnCloseUpdateSupport;
  }
  /// <summary>
  /// 18 is the value that identifies this handler; the name of its local does not reach the field.
  /// </summary>
  internal static void OnDlgForm1DeleteSupport()
  {
    const ulong MSG13_OnDlgForm1Supports_Close = 18;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1Supports_Close;
  }
  /// <summary>
  /// Key up stores 19 and key down stores 20. If a key is pressed and released before the field is
  /// read, the later call leaves 19 and the 20 is lost.
  /// </summary>
  internal static void OnDlgForm1KeyUp()
  {
    const ulong MSG13_OnDlgForm1Window_KeyUp = 19;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1Window_KeyUp;
  }
  internal static void OnDlgForm1KeyDown()
  {
    const ulong MSG13_OnDlgForm1Window_KeyDown = 20;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1Window_KeyDown;
  }
  /// <summary>
  /// The two radio choices store 21 and 22. Selecting one replaces the other's pending code, and 23
  /// is skipped before Brush at 24.
  /// </summary>
  internal static void OnDlgForm1RadioShape()
  {
    const ulong MSG13_OnDlgForm1RadioShape = 21;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1RadioShape;
  }
  internal static void OnDlgForm1RadioRect()
  {
    const ulong MSG13_OnDlgForm1RadioRect = 22;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1RadioRect;
  }
  internal static void OnDlgForm1Brush()
  {
    const ulong MSG13_OnDlgForm1Brush = 24;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1Brush;
  }
  internal static void OnDlgForm1CleanAll()
  {
    const ulong MSG13_OnDlgForm1CleanAll = 25;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1CleanAll;
  }
  /// <summary>
  /// Each brush-size change writes 26 again. Repeated changes therefore collapse into one pending
  /// code, with no count and no size stored.
  /// </summary>
  internal static void OnDlgForm1BrushSizeChange()
  {
    const ulong MSG13_OnDlgForm1BrushSizeChange = 26;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1BrushSizeChange;
  }
  internal static void OnDlgForm1SupportByPainted()
  {
    const ulong MSG13_OnDlgForm1SupportByPainted = 27;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1SupportByPainted;
  }
  internal static void OnDlgForm1ModelTypeChange()
  {
    const ulong MSG13_OnDlgForm1ModelTypeChange = 28;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1ModelTypeChange;
  }

  /// <summary>
  /// Return is 29 and the Esc key is 30 on the same support field.
  /// </summary>
  internal static void OnDlgForm1Return()
  {
    const ulong MSG13_OnDlgForm1Return = 29;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1Return;
  }
  internal static void OnDlgForm1_KeyDown_Esc()
  {
    const ulong MSG13_OnDlgForm1_KeyDown_Esc = 30;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1_KeyDown_Esc;
  }

  /// <summary>
  /// Despite the OnMainForm1Bar prefix, this method and the Btn methods after it write
  /// MSG_WpfUI_DlgSupport, not MSG_WpfUI_MainBar. They take 31 and then 34 to 40.
  /// </summary>
  internal static void OnMainForm1Bar_BtnAdvancedChange()
  {

    const ulong MSG13_OnDlgForm1_BtnAdvancedChange = 31;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1_BtnAdvancedChange;
  }

  internal static void OnMainForm1Bar_BtnModelTypeChangeCheck()
  {

    // 34 follows 31 directly; no method on this field writes 32 or 33.
    const ulong MSG13_OnDlgForm1_BtnModelTypeChangeCheck = 34;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1_BtnModelTypeChangeCheck;
  }

  internal static void OnMainForm1Bar_BtnSupTypeChange()
  {

    const ulong MSG13_OnDlgForm1_BtnSupTypeChange = 35;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1_BtnSupTypeChange;
  }

  internal static void OnMainForm1Bar_BtnZminTypeChange()
  {

    const ulong MSG13_OnDlgForm1_BtnZminTypeChange = 36;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1_BtnZminTypeChange;
  }

  internal static void OnMainForm1Bar_BtnUserAddTypeName()
  {

    // Adding and removing a user type name store 37 and 38, and saving the preset type below
    // stores 39.
    const ulong MSG13_OnDlgForm1_BtnUserAddTypeName = 37;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1_BtnUserAddTypeName;
  }
  internal static void OnMainForm1Bar_BtnUserRemoveTypeName()
  {

    const ulong MSG13_OnDlgForm1_BtnUserRemoveTypeName = 38;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1_BtnUserRemoveTypeName;
  }
  internal static void OnMainForm1Bar_BtnSavePreType()
  {

    const ulong MSG13_OnDlgForm1_BtnSavePreType = 39;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1_BtnSavePreType;
  }

  internal static void OnMainForm1Bar_BtnHideWindow()
  {

    // Hide-window stores 40 on the support field, even though its local carries the OnMainForm1Bar
    // name.
    const ulong MSG13_OnMainForm1Bar_BtnHideWindow = 40;
    MSG_WpfUI_DlgSupport = MSG13_OnMainForm1Bar_BtnHideWindow;
  }
  /// <summary>
  /// The tooth-base Esc and cut-plane handlers close the support numbering at 41 and 42.
  /// </summary>
  internal static void OnDlgForm1_CreateToothBase_Esc()
  {
    const ulong MSG13_OnDlgForm1_CreateToothBase_Esc = 41;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1_CreateToothBase_Esc;
  }
  internal static void OnDlgForm1_CreateToothCutPlane()
  {
    const ulong MSG13_OnDlgForm1_CreateToothCutPlane = 42;
    MSG_WpfUI_DlgSupport = MSG13_OnDlgForm1_CreateToothCutPlane;
  }
  #endregion

  #region 视 图 选 项
  /// <summary>
  /// The view-bar handlers keep the same one-assignment pattern but write literal values 6 to 15
  /// directly, with no named constant. Codes below 6 are not set on MSG_WpfUI_ViewBar by any method
  /// here.
  /// </summary>
  internal static void OnViewForm1Bar_ViewPlus() { MSG_WpfUI_ViewBar = 6; }
  internal static void OnViewForm1Bar_ViewMinus() { MSG_WpfUI_ViewBar = 7; }
  internal static void OnViewForm1Bar_ViewUp() { MSG_WpfUI_ViewBar = 8; }
  internal static void OnViewForm1Bar_ViewDown() { MSG_WpfUI_ViewBar = 9; }
  internal static void OnViewForm1Bar_ViewLeft() { MSG_WpfUI_ViewBar = 10; }
  internal static void OnViewForm1Bar_ViewRight() { MSG_WpfUI_ViewBar = 11; }
  internal static void OnViewForm1Bar_ViewCenter() { MSG_WpfUI_ViewBar = 12; }
  internal static void OnViewForm1Bar_ViewZoomAll() { MSG_WpfUI_ViewBar = 13; }
  /// <summary>
  /// The slider stores 14 on every call and the side change stores 15. Only the fact of a change is
  /// recorded; no slider position travels with the code.
  /// </summary>
  internal static void OnViewForm1Bar_ViewSlider() { MSG_WpfUI_ViewBar = 14; }
  internal static void OnViewForm1Bar_ViewSideChg() { MSG_WpfUI_ViewBar = 15; }

  #endregion

  #region 打 印 界 面
  /// <summary>
  /// Print-dialog codes use 1 to 10 on MSG_WpfUI_DlgPrint, with 5 absent from this region. The
  /// print-parameter handlers further down write this same field with 5 and 9.
  /// </summary>
  internal static void OnDlgForm1Print_Close()
  {

    const ulong MSG11_OnDlgForm1Print_Close = 1;
    MSG_WpfUI_DlgPrint = MSG11_OnDlgForm1Print_Close;
  }

  /// <summary>
  /// OK stores 2 and Close stores 1. Whichever button fires last is what a reader of the field
  /// sees.
  /// </summary>
  internal static void OnDlgForm1Print_OK()
  {
    const ulong MSG11_OnDlgForm1Print_OK = 2;
    MSG_WpfUI_DlgPrint = MSG11_OnDlgForm1Print_OK;
  }

  internal static void OnDlgForm1Print_MachineType()
  {
    const ulong MSG11_OnDlgForm1Print_MachineType = 3;
    MSG_WpfUI_DlgPrint = MSG11_OnDlgForm1Print_MachineType;
  }
  internal static void OnDlgForm1Print_DeleteFolder()
  {

    const ulong MSG14_OnDlgForm1Print_DeleteFolder = 4;
    MSG_WpfUI_DlgPrint = MSG14_OnDlgForm1Print_DeleteFolder;
  }

  /// <summary>
  /// UpdateThickness stores 6 and UpdateThick stores 7. The two similarly named handlers are told
  /// apart only by these numbers.
  /// </summary>
  internal static void OnDlgForm1Print_UpdateThickness()
  {
    const ulong MSG14_OnDlgForm1Print_UpdateThickness = 6;
    MSG_WpfUI_DlgPrint = MSG14_OnDlgForm1Print_UpdateThickness;

  }

  internal static void OnDlgForm1Print_UpdateThick()
  {
    const ulong MSG14_OnDlgForm1PrintUpdateThick = 7;
    MSG_WpfUI_DlgPrint = MSG14_OnDlgForm1PrintUpdateThick;
  }

  internal static void OnDlgForm1Print_UpdateSlider()
  {
    const ulong MSG14_OnDlgForm1PrintUpdateSlidervalue = 8;
    MSG_WpfUI_DlgPrint = MSG14_OnDlgForm1PrintUpdateSlidervalue;
  }

  /// <summary>
  /// The tank handler stores 9, and the MSG14 local names its target as tank rows.
  /// </summary>
  internal static void OnDlgForm1Print_UpdateTank()
  {
    const ulong MSG14_OnDlgForm1PrintUpdateTankRows = 9;
    MSG_WpfUI_DlgPrint = MSG14_OnDlgForm1PrintUpdateTankRows;
  }

  internal static void OnDlgForm1Print_SetFolder()
  {
    const ulong MSG14_OnDlgForm1Print_SetFolder = 10;
    MSG_WpfUI_DlgPrint = MSG14_OnDlgForm1Print_SetFolder;
  }

  #endregion

  #region 消 息 窗 口
  /// <summary>
  /// The message window has two codes on MSG_WpfUI_DlgMsg: 1 for Close and 2 for OK.
  /// </summary>
  internal static void OnDlgForm1Msg1_Close()
  {

    const ulong MSG13_OnDlgForm1Msg1_Close = 1;
    MSG_WpfUI_DlgMsg = MSG13_OnDlgForm1Msg1_Close;
  }

  internal static void OnDlgForm1Msg1_OK()
  {
    const ulong MSG13_OnDlgForm1Msg1_OK = 2;
    MSG_WpfUI_DlgMsg = MSG13_OnDlgForm1Msg1_OK;
  }
  #endregion

  #region 进 度 窗 口 取 消 功 能
  /// <summary>
  /// The progress-cancel field receives only the value 1 from this handler, so the field's own code
  /// set holds just one command.
  /// </summary>
  internal static void OnDlgFrom1ProgressCancel_Cancel()
  {
    const ulong MSG15_OnDlgFrom1ProgressCancel_Cancel = 1;
    MSG_WpfUI_ProgressCancel = MSG15_OnDlgFrom1ProgressCancel_Cancel;
  }
  #endregion

  #region  打 印 参 数 计 算 读 取
  /// <summary>
  /// This close handler does not get a field of its own. It writes MSG_WpfUI_DlgPrint with 5, the
  /// number left open between the print dialog's 4 and 6.
  /// </summary>
  internal static void OnDlgForm1PrintParameter_Close()
  {

    const ulong MSG14_OnDlgForm1PrintParameter_Close = 5;
    MSG_WpfUI_DlgPrint = MSG14_OnDlgForm1PrintParameter_Close;

  }


  /// <summary>
  /// Stores 9 on MSG_WpfUI_DlgPrint, the same number that OnDlgForm1Print_UpdateTank writes to this
  /// field.
  /// </summary>
  internal static void OnDlgForm1PrintParameterCommon_Close()
  {
    const ulong MSG14_OnDlgForm1PrintParameterCommon_Close = 9;
    MSG_WpfUI_DlgPrint = MSG14_OnDlgForm1PrintParameterCommon_Close;
  }
  #endregion

  #region  支 撑 编 辑 文 件 夹
  /// <summary>
  /// Support-edit codes on MSG_WpfUI_DlgSupportEdit are 1 to update, 2 to close and 3 to cancel.
  /// The support dialog uses a different field, so 1 to 3 here do not meet its codes.
  /// </summary>
  internal static void OnDlgForm1SupportEdit_UpdateSupport()
  {
    const ulong MSG14_OnDlgForm1SupportEdit_UpdateSupport = 1;
    MSG_WpfUI_DlgSupportEdit = MSG14_OnDlgForm1SupportEdit_UpdateSupport;
  }
  internal static void OnDlgForm1SupportEdit_Close()
  {
    const ulong MSG14_OnDlgForm1SupportEdit_Close = 2;
    MSG_WpfUI_DlgSupportEdit = MSG14_OnDlgForm1SupportEdit_Close;
  }
  internal static void OnDlgForm1SupportEdit_Cancel()
  {
    const ulong MSG14_OnDlgForm1SupportEdit_Cancel = 3;
    MSG_WpfUI_DlgSupportEdit = MSG14_OnDlgForm1SupportEdit_Cancel;
  }
  #endregion

  #region  机 型 界 面
  /// <summary>
  /// The machine-edit dialog uses an unbroken run from 1 to 17 on MSG_WpfUI_DlgMEdit, following
  /// declaration order from Close through Reset.
  /// </summary>
  internal static void OnDlgForm1MEdit_Close()
  {
    const ulong MSG12_OnDlgForm1MEdit_Close = 1;
    MSG_WpfUI_DlgMEdit = MSG12_OnDlgForm1MEdit_Close;
  }
  internal static void OnDlgForm1MEdit_OK()
  {
    const ulong MSG12_OnDlgForm1MEdit_OK = 2;
    MSG_WpfUI_DlgMEdit = MSG12_OnDlgForm1MEdit_OK;
  }
  internal static void OnDlgForm1MEdit_Machine()
  {
    const ulong MSG12_OnDlgForm1MEdit_Machine = 3;
    MSG_WpfUI_DlgMEdit = MSG12_OnDlgForm1MEdit_Machine;
  }
  internal static void OnDlgForm1MEdit_Resin()
  {
    const ulong MSG12_OnDlgForm1MEdit_Resin = 4;
    MSG_WpfUI_DlgMEdit = MSG12_OnDlgForm1MEdit_Resin;
  }
  internal static void OnDlgForm1MEdit_Thick()
  {
    const ulong MSG12_OnDlgForm1MEdit_Thick = 5;
    MSG_WpfUI_DlgMEdit = MSG12_OnDlgForm1MEdit_Thick;
  }

  /// <summary>
  /// Apply is 6. Add, Delete and Copy continue at 7, 8 and 9.
  /// </summary>
  internal static void OnDlgForm1MEdit_Apply()
  {
    const ulong MSG12_OnDlgForm1MEdit_Apply = 6;
    MSG_WpfUI_DlgMEdit = MSG12_OnDlgForm1MEdit_Apply;
  }

  internal static void OnDlgForm1MEdit_Add()
  {
    const ulong MSG12_OnDlgForm1MEdit_Add = 7;
    MSG_WpfUI_DlgMEdit = MSG12_OnDlgForm1MEdit_Add;
  }
  internal static void OnDlgForm1MEdit_Delete()
  {
    const ulong MSG12_OnDlgForm1MEdit_Delete = 8;
    MSG_WpfUI_DlgMEdit = MSG12_OnDlgForm1MEdit_Delete;
  }
  internal static void OnDlgForm1MEdit_Copy()
  {
    const ulong MSG12_OnDlgForm1MEdit_Copy = 9;
    MSG_WpfUI_DlgMEdit = MSG12_OnDlgForm1MEdit_Copy;
  }
  internal static void OnDlgForm1MEdit_SaveParas()
  {
    const ulong MSG12_OnDlgForm1MEdit_SaveParas = 10;
    MSG_WpfUI_DlgMEdit = MSG12_OnDlgForm1MEdit_SaveParas;
  }
  internal static void OnDlgForm1MEdit_OpenParas()
  {
    const ulong MSG12_OnDlgForm1MEdit_OpenParas = 11;
    MSG_WpfUI_DlgMEdit = MSG12_OnDlgForm1MEdit_OpenParas;
  }
  /// <summary>
  /// Up and Down are 12 and 13, adjacent codes for the two direction buttons.
  /// </summary>
  internal static void OnDlgForm1MEdit_Up()
  {
    const ulong MSG12_OnDlgForm1MEdit_Up = 12;
    MSG_WpfUI_DlgMEdit = MSG12_OnDlgForm1MEdit_Up;
  }
  internal static void OnDlgForm1MEdit_Down()
  {
    const ulong MSG12_OnDlgForm1MEdit_Down = 13;
    MSG_WpfUI_DlgMEdit = MSG12_OnDlgForm1MEdit_Down;
  }
  internal static void OnDlgForm1MEdit_SetDefault()
  {
    const ulong MSG12_OnDlgForm1MEdit_SetDefault= 14;
    MSG_WpfUI_DlgMEdit = MSG12_OnDlgForm1MEdit_SetDefault;
  }
  /// <summary>
  /// Material import and export are 15 and 16, and Reset ends the run at 17.
  /// </summary>
  internal static void OnDlgForm1MEdit_ImportMat()
  {
    const ulong MSG12_OnDlgForm1MEdit_ImportMat = 15;
    MSG_WpfUI_DlgMEdit = MSG12_OnDlgForm1MEdit_ImportMat;
  }
  internal static void OnDlgForm1MEdit_ExportMat()
  {
    const ulong MSG12_OnDlgForm1MEdit_ExportMat = 16;
    MSG_WpfUI_DlgMEdit = MSG12_OnDlgForm1MEdit_ExportMat;
  }
  internal static void OnDlgForm1MEdit_Reset()
  {
    const ulong MSG12_OnDlgForm1MEdit_Reset = 17;
    MSG_WpfUI_DlgMEdit = MSG12_OnDlgForm1MEdit_Reset;
  }
  #endregion

  #region  上 传

  /// <summary>
  /// Upload codes are Close 1, SetPath 2, OK 3 and ShowMessage 4. The local constant names differ
  /// from the method names, and only the numbers reach MSG_WpfUI_DlgUpload.
  /// </summary>
  internal static void OnDlgForm1Upload_Close()
  {
    const ulong MSG13_OnDlgForm1Upload_Close = 1;
    MSG_WpfUI_DlgUpload = MSG13_OnDlgForm1Upload_Close;

  }

  internal static void OnDlgForm1Upload_SetPath()
  {
    const ulong MSG13_OnDlgForm1Upload_OK = 2;
    MSG_WpfUI_DlgUpload = MSG13_OnDlgForm1Upload_OK;
  }

  internal static void OnDlgForm1Upload_OK()
  {
    const ulong MSG13_OnDlgForm1Upload_Choose = 3;
    MSG_WpfUI_DlgUpload = MSG13_OnDlgForm1Upload_Choose;
  }
  internal static void OnDlgForm1Upload_ShowMessage()
  {
    const ulong MSG13_OnDlgForm1Upload_ShowMessage = 4;
    MSG_WpfUI_DlgUpload = MSG13_OnDlgForm1Upload_ShowMessage;
  }
  #endregion

  #region  关 于 按 钮
  /// <summary>
  /// The about dialog has a single code, 1, on MSG_WpfUI_DlgAbout.
  /// </summary>
  internal static void OnDlgForm1About_OK()
  {
    const ulong MSG13_OnDlgForm1About_OK = 1;
    MSG_WpfUI_DlgAbout = MSG13_OnDlgForm1About_OK;
  }

  #region  文 字
  /// <summary>
  /// Text-dialog codes on MSG_WpfUI_Dlg_Text are BtnOK 1, BtnRest 2, Text 3, Convex 5, Concave 6
  /// and Merge 7. Declaration order differs from numeric order, and 4 is not written.
  /// </summary>
  internal static void OnDlgForm1Word_Text()
  {
    const ulong MSG120_OnDlgForm1Word_Text = 3;
    MSG_WpfUI_Dlg_Text = MSG120_OnDlgForm1Word_Text;
  }

  /// <summary>
  /// Convex and Concave are two radio options on one field, so selecting one replaces the other's
  /// pending code.
  /// </summary>
  internal static void OnDlgForm1Word_Radio_Convex()
  {
    const ulong MSG120_OnDlgForm1Word_Radio_Convex = 5;
    MSG_WpfUI_Dlg_Text = MSG120_OnDlgForm1Word_Radio_Convex;

  }
  internal static void OnDlgForm1Word_Radio_Concave()
  {
    const ulong MSG120_OnDlgForm1Word_Radio_Concave = 6;
    MSG_WpfUI_Dlg_Text = MSG120_OnDlgForm1Word_Radio_Concave;

  }
  internal static void OnDlgForm1Word_BtnOK()
  {
    const ulong MSG120_OnDlgForm1Word_BtnOK = 1;
    MSG_WpfUI_Dlg_Text = MSG120_OnDlgForm1Word_BtnOK;
  }
  internal static void OnDlgForm1Word_BtnRest()
  {
    const ulong MSG120_OnDlgForm1Word_BtnRest = 2;
    MSG_WpfUI_Dlg_Text = MSG120_OnDlgForm1Word_BtnRest;

  }
  internal static void OnDlgForm1Word_BtnMerge()
  {
    const ulong MSG120_OnDlgForm1Word_BtnMerge = 7;
    MSG_WpfUI_Dlg_Text = MSG120_OnDlgForm1Word_BtnMerge;

  }
  #endregion

  #region  打 孔 方 法
  /// <summary>
  /// The hollow dialog starts at 0 for Radio_Normal. Because 0 is a real command here, a stored 0
  /// cannot be told apart from a field that was never written, if the field starts at 0.
  /// </summary>
  internal static void OnDlgForm1HollowHole_Radio_Normal()
  {
    const ulong MSG120_OnDlgForm1HollowHole_Radio_Normal = 0;
    MSG_WpfUI_Dlg_HollowHole = MSG120_OnDlgForm1HollowHole_Radio_Normal;

  }
  internal static void OnDlgForm1HollowHole_Radio_Through()
  {
    const ulong MSG120_OnDlgForm1HollowHole_Radio_Through = 1;
    MSG_WpfUI_Dlg_HollowHole = MSG120_OnDlgForm1HollowHole_Radio_Through;
  }
  /// <summary>
  /// HollowStart, AddHole, Reset, OK and Cancel follow as 2 to 6 after the two radio options.
  /// </summary>
  internal static void OnDlgForm1HollowHole_HollowStart()
  {
    const ulong MSG120_OnDlgForm1HollowHole_HollowStart = 2;
    MSG_WpfUI_Dlg_HollowHole = MSG120_OnDlgForm1HollowHole_HollowStart;
  }
  internal static void OnDlgForm1HollowHole_AddHole()
  {
    const ulong MSG120_OnDlgForm1HollowHole_AddHole = 3;
    MSG_WpfUI_Dlg_HollowHole = MSG120_OnDlgForm1HollowHole_AddHole;
  }
  internal static void OnDlgForm1HollowHole_Reset()
  {
    const ulong MSG120_OnDlgForm1HollowHole_Reset = 4;
    MSG_WpfUI_Dlg_HollowHole = MSG120_OnDlgForm1HollowHole_Reset;
  }
  internal static void OnDlgForm1HollowHole_OK()
  {
    const ulong MSG120_OnDlgForm1HollowHole_OK = 5;
    MSG_WpfUI_Dlg_HollowHole = MSG120_OnDlgForm1HollowHole_OK;
  }
  internal static void OnDlgForm1HollowHole_Cancel()
  {
    const ulong MSG120_OnDlgForm1HollowHole_Cancel = 6;
    MSG_WpfUI_Dlg_HollowHole = MSG120_OnDlgForm1HollowHole_Cancel;
  }
  /// <summary>
  /// The four lattice choices take 8 to 11, and 7 is skipped after Cancel at 6.
  /// </summary>
  internal static void OnDlgForm1HollowHole_CubicLattice()
  {
    const ulong MsG120_OnDlgForm1HollowHole_CubicLattice = 8;
    MSG_WpfUI_Dlg_HollowHole = MsG120_OnDlgForm1HollowHole_CubicLattice;
  }
  internal static void OnDlgForm1HollowHole_BccType()
  {
    const ulong MsG120_OnDlgForm1HollowHole_BccType = 9;
    MSG_WpfUI_Dlg_HollowHole = MsG120_OnDlgForm1HollowHole_BccType;
  }
  internal static void OnDlgForm1HollowHole_FccType()
  {
    const ulong MsG120_OnDlgForm1HollowHole_FccType = 10;
    MSG_WpfUI_Dlg_HollowHole = MsG120_OnDlgForm1HollowHole_FccType;
  }
  /// <summary>
  /// HexType reuses the local name from FccType but declares its own const 11. This is legal
  /// because each local const is scoped to its method, so MSG_WpfUI_Dlg_HollowHole receives 11, not
  /// 10.
  /// </summary>
  internal static void OnDlgForm1HollowHole_HexType()
  {
    const ulong MsG120_OnDlgForm1HollowHole_FccType = 11;
    MSG_WpfUI_Dlg_HollowHole = MsG120_OnDlgForm1HollowHole_FccType;
  }
  #endregion

  #region  添 加 排 气 孔 / 附 着 孔 / 支 架 孔
  /// <summary>
  /// Add-hole codes run from 1 to 11 without gaps. Radio selections, buttons and value changes all
  /// share the one field MSG_WpfUI_Dlg_AddHole.
  /// </summary>
  internal static void OnDlgForm1AddHole_RadioNormal()
  {
    const ulong MSG120_OnDlgForm1AddHole_RadioNormal = 1;
    MSG_WpfUI_Dlg_AddHole = MSG120_OnDlgForm1AddHole_RadioNormal;
  }
  internal static void OnDlgForm1AddHole_RadioView()
  {
    const ulong MSG120_OnDlgForm1AddHole_RadioView = 2;
    MSG_WpfUI_Dlg_AddHole = MSG120_OnDlgForm1AddHole_RadioView;
  }
  internal static void OnDlgForm1AddHole_AddHole()
  {
    const ulong MSG120_OnDlgForm1AddHole_AddHole = 3;
    MSG_WpfUI_Dlg_AddHole = MSG120_OnDlgForm1AddHole_AddHole;
  }
  internal static void OnDlgForm1AddHole_Reset()
  {
    const ulong MSG120_OnDlgForm1AddHole_Reset = 4;
    MSG_WpfUI_Dlg_AddHole = MSG120_OnDlgForm1AddHole_Reset;
  }
  internal static void OnDlgForm1AddHole_OK()
  {
    const ulong MSG120_OnDlgForm1AddHole_OK = 5;
    MSG_WpfUI_Dlg_AddHole = MSG120_OnDlgForm1AddHole_OK;
  }
  internal static void OnDlgForm1AddHole_Cancel()
  {
    const ulong MSG120_OnDlgForm1AddHole_Cancel = 6;
    MSG_WpfUI_Dlg_AddHole = MSG120_OnDlgForm1AddHole_Cancel;
  }

  internal static void OnDlgForm1AddHole_DigHole()
  {
    const ulong MSG120_OnDlgForm1AddHole_DigHole= 7;
    MSG_WpfUI_Dlg_AddHole = MSG120_OnDlgForm1AddHole_DigHole;
  }

  /// <summary>
  /// The two value-change handlers store 8 and 9. They carry no number from the control, only which
  /// of the two changed.
  /// </summary>
  internal static void OnDlgForm1AddHole_ValChangeDis()
  {
    const ulong MSG120_OnDlgForm1AddHole_ValChangeDis = 8;
    MSG_WpfUI_Dlg_AddHole = MSG120_OnDlgForm1AddHole_ValChangeDis;
  }
  internal static void OnDlgForm1AddHole_ValChangeDia()
  {
    const ulong MSG120_OnDlgForm1AddHole_ValChangeDia = 9;
    MSG_WpfUI_Dlg_AddHole = MSG120_OnDlgForm1AddHole_ValChangeDia;
  }

  /// <summary>
  /// The vent and holder radio choices were added at the end as 10 and 11 rather than beside the
  /// other radio codes 1 and 2.
  /// </summary>
  internal static void OnDlgForm1AddHole_RadioVent()
  {
    const ulong MSG120_OnDlgForm1AddHole_RadioVent = 10;
    MSG_WpfUI_Dlg_AddHole = MSG120_OnDlgForm1AddHole_RadioVent;
  }
  internal static void OnDlgForm1AddHole_RadioHolder()
  {
    const ulong MSG120_OnDlgForm1AddHole_RadioHolder = 11;
    MSG_WpfUI_Dlg_AddHole = MSG120_OnDlgForm1AddHole_RadioHolder;
  }
  #endregion

  #region  添 加 悬 臂 梁
  /// <summary>
  /// Beam codes on MSG_WpfUI_Dlg_AddBeam are 1 to 8, then 11 to 13; 9 and 10 are not written.
  /// </summary>
  internal static void OnDlgForm1AddBeam_AddBeam()
  {
    const ulong MSG120_OnDlgForm1AddBeam_AddBeam = 1;
    MSG_WpfUI_Dlg_AddBeam = MSG120_OnDlgForm1AddBeam_AddBeam;
  }
  internal static void OnDlgForm1AddBeam_Merge()
  {
    const ulong MSG120_OnDlgForm1AddBeam_Merge= 2;
    MSG_WpfUI_Dlg_AddBeam = MSG120_OnDlgForm1AddBeam_Merge;
  }
  internal static void OnDlgForm1AddBeam_ValChangeDia()
  {
    const ulong MSG120_OnDlgForm1AddBeam_ValChangeDia = 3;
    MSG_WpfUI_Dlg_AddBeam = MSG120_OnDlgForm1AddBeam_ValChangeDia;
  }
  internal static void OnDlgForm1AddBeam_RadioBall()
  {
    const ulong MSG120_OnDlgForm1AddBeam_RadioBall = 4;
    MSG_WpfUI_Dlg_AddBeam = MSG120_OnDlgForm1AddBeam_RadioBall;
  }

  internal static void OnDlgForm1AddBeam_RadioFlat()
  {
    const ulong MSG120_OnDlgForm1AddBeam_RadioFlat = 5;
    MSG_WpfUI_Dlg_AddBeam = MSG120_OnDlgForm1AddBeam_RadioFlat;
  }
  internal static void OnDlgForm1AddBeam_Reset()
  {
    const ulong MSG120_OnDlgForm1AddBeam_Reset = 6;
    MSG_WpfUI_Dlg_AddBeam = MSG120_OnDlgForm1AddBeam_Reset;
  }
  internal static void OnDlgForm1AddBeam_OK()
  {

    const ulong MSG120_OnDlgForm1AddBeam_OK = 7;
    MSG_WpfUI_Dlg_AddBeam = MSG120_OnDlgForm1AddBeam_OK;
  }
  internal static void OnDlgForm1AddBeam_Cancel()
  {

    const ulong MSG120_OnDlgForm1AddBeam_Cancel = 8;
    MSG_WpfUI_Dlg_AddBeam = MSG120_OnDlgForm1AddBeam_Cancel;
  }
  /// <summary>
  /// Undo_Return takes 11, and its local carries the MAdd name rather than AddBeam.
  /// </summary>
  internal static void OnDlgForm1AddBeam_Undo_Return()
  {
    const ulong MSG120_OnDlgForm1MAdd_Undo = 11;
    MSG_WpfUI_Dlg_AddBeam = MSG120_OnDlgForm1MAdd_Undo;
  }
  /// <summary>
  /// The cube and cylinder shape choices are 12 and 13, using MSG12-prefixed locals.
  /// </summary>
  internal static void OnDlgForm1AddBeam_CubeShape()
  {
    const ulong MSG12_OnDlgForm1AddBeam_CubeShape = 12;
    MSG_WpfUI_Dlg_AddBeam = MSG12_OnDlgForm1AddBeam_CubeShape;
  }
  internal static void OnDlgForm1AddBeam_CylinderShape()
  {
    const ulong MSG12_OnDlgForm1AddBeam_CylinderShape = 13;
    MSG_WpfUI_Dlg_AddBeam = MSG12_OnDlgForm1AddBeam_CylinderShape;
  }
  #endregion

  #region  电 切 模 型
  /// <summary>
  /// Cancel is 0 here, so a zero on MSG_WpfUI_Dlg_EModelTrimming is an actual command, just as in
  /// the hollow dialog.
  /// </summary>
  internal static void OnDlgForm1EModelTrimming_Cancel()
  {
    const ulong MSG12_OnDlgForm1EModelTrimming_Cancel = 0;
    MSG_WpfUI_Dlg_EModelTrimming = MSG12_OnDlgForm1EModelTrimming_Cancel;
  }
  internal static void OnDlgForm1EModelTrimming_OK()
  {
    const ulong MSG12_OnDlgForm1EModelTrimming_OK = 1;
    MSG_WpfUI_Dlg_EModelTrimming = MSG12_OnDlgForm1EModelTrimming_OK;
  }

  internal static void OnDlgForm1EModelTrimming_Reset()
  {
    const ulong MSG12_OnDlgForm1EModelTrimming_Reset = 2;
    MSG_WpfUI_Dlg_EModelTrimming = MSG12_OnDlgForm1EModelTrimming_Reset;
  }
  internal static void OnDlgForm1EModelTrimming_Feature()
  {
    const ulong MSG12_OnDlgForm1EModelTrimming_Feature = 3;
    MSG_WpfUI_Dlg_EModelTrimming= MSG12_OnDlgForm1EModelTrimming_Feature;
  }

  /// <summary>
  /// Height is 4. Gen follows at 6, so 5 is never written to this field.
  /// </summary>
  internal static void OnDlgForm1EModelTrimming_Height()
  {
    const ulong MSG12_OnDlgForm1EModelTrimming_Height= 4;
    MSG_WpfUI_Dlg_EModelTrimming = MSG12_OnDlgForm1EModelTrimming_Height;
  }
  internal static void OnDlgForm1EModelTrimming_Gen()
  {
    const ulong MSG12_OnDlgForm1EModelTrimming_Gen = 6;
    MSG_WpfUI_Dlg_EModelTrimming = MSG12_OnDlgForm1EModelTrimming_Gen;
  }
  internal static void OnDlgForm1EModelTrimming_Edit()
  {
    const ulong MSG12_OnDlgForm1EModelTrimming_Edit = 7;
    MSG_WpfUI_Dlg_EModelTrimming = MSG12_OnDlgForm1EModelTrimming_Edit;
  }
  internal static void OnDlgForm1EModelTrimming_Import()
  {
    const ulong MSG12_OnDlgForm1EModelTrimming_Import = 8;
    MSG_WpfUI_Dlg_EModelTrimming = MSG12_OnDlgForm1EModelTrimming_Import;
  }
  internal static void OnDlgForm1EModelTrimming_EditFeature()
  {
    const ulong MSG12_OnDlgForm1EModelTrimming_EditFeature = 9;
    MSG_WpfUI_Dlg_EModelTrimming = MSG12_OnDlgForm1EModelTrimming_EditFeature;
  }
  internal static void OnDlgForm1EModelTrimming_EditHeight()
  {
    const ulong MSG12_OnDlgForm1EModelTrimming_EditHeight = 10;
    MSG_WpfUI_Dlg_EModelTrimming = MSG12_OnDlgForm1EModelTrimming_EditHeight;
  }
  /// <summary>
  /// EditOrien jumps to 12 after EditHeight at 10, leaving 11 unused.
  /// </summary>
  internal static void OnDlgForm1EModelTrimming_EditOrien()
  {
    const ulong MSG12_OnDlgForm1EModelTrimming_EditOrien = 12;
    MSG_WpfUI_Dlg_EModelTrimming = MSG12_OnDlgForm1EModelTrimming_EditOrien;
  }
  #endregion
  #endregion

  #region 加 载 界 面
  /// <summary>
  /// The load screen's caption actions store Close 0, Zoom 1 and Min 2 on MSG_WpfUI_MainUp. Here
  /// too, 0 is a real command.
  /// </summary>
  internal static void OnDlgForm1MainUp_Close()
  {
    const ulong MSG10_OnMainForm1MainUp_Close = 0;
    MSG_WpfUI_MainUp = MSG10_OnMainForm1MainUp_Close;
  }
  internal static void OnDlgForm1MainUp_Zoom()
  {
    const ulong MSG10_OnMainForm1MainUp_Zoom = 1;
    MSG_WpfUI_MainUp = MSG10_OnMainForm1MainUp_Zoom;
  }

  internal static void OnDlgForm1MainUp_Min()
  {
    const ulong MSG10_OnMainForm1MainUp_Min = 2;
    MSG_WpfUI_MainUp = MSG10_OnMainForm1MainUp_Min;
  }
  #endregion

  #region  堆 叠 的 模 型

  /// <summary>
  /// StackModel 1, Apply 2 and Cancel 3 write only MSG_WpfUI_Dlg_StackModel. The generic names
  /// OnDlgForm1_Apply and OnDlgForm1_Cancel still belong to this dialog alone.
  /// </summary>
  internal static void OnDlgForm1_StackModel()
  {
    const ulong MSG14_OnDlgForm1_StackModel = 1;
    MSG_WpfUI_Dlg_StackModel = MSG14_OnDlgForm1_StackModel;
  }

  internal static void OnDlgForm1_Apply()
  {
    const ulong MSG14_OnDlgForm1_Apply = 2;
    MSG_WpfUI_Dlg_StackModel = MSG14_OnDlgForm1_Apply;
  }

  internal static void OnDlgForm1_Cancel()
  {
    const ulong MSG14_OnDlgForm1_Cancel = 3;
    MSG_WpfUI_Dlg_StackModel = MSG14_OnDlgForm1_Cancel;
  }
  #endregion

  #region 自 动 更 新
  /// <summary>
  /// Update codes follow declaration order: Check 0, NeedUpdate 1, DownloadCompeleted 2 and
  /// UpdateResin 3 on MSG_WpfUI_Dlg_AutoUpdate.
  /// </summary>
  internal static void OnDlgForm1AutoUpdate_Check()
  {
    const ulong MSG09_OnDlgForm1AutoUpdate_Check = 0;
    MSG_WpfUI_Dlg_AutoUpdate = MSG09_OnDlgForm1AutoUpdate_Check;
  }
  internal static void OnDlgForm1AutoUpdate_NeedUpdate()
  {
    const ulong MSG09_OnDlgForm1AutoUpdate_NeedUpdate = 1;
    MSG_WpfUI_Dlg_AutoUpdate = MSG09_OnDlgForm1AutoUpdate_NeedUpdate;
  }
  internal static void OnDlgForm1AutoUpdate_DownloadCompeleted()
  {
    const ulong MSG09_OnDlgForm1AutoUpdate_DownloadCompeleted = 2;
    MSG_WpfUI_Dlg_AutoUpdate = MSG09_OnDlgForm1AutoUpdate_DownloadCompeleted;
  }
  internal static void OnDlgForm1AutoUpdate_UpdateResin()
  {
    const ulong MSG09_OnDlgForm1AutoUpdate_UpdateResin = 3;
    MSG_WpfUI_Dlg_AutoUpdate = MSG09_OnDlgForm1AutoUpdate_UpdateResin;
  }
  #endregion

  #region 支 撑 提 示
  /// <summary>
  /// The only code this handler writes to MSG_WpfUI_Dlg_SupTooltips is 0.
  /// </summary>
  internal static void OnDlgForm1SupTooltips_Check()
  {
    const ulong MSG09_OnDlgForm1SupTooltips_Check = 0;
    MSG_WpfUI_Dlg_SupTooltips = MSG09_OnDlgForm1SupTooltips_Check;
  }
  #endregion
  #region 模 型 切 割
  /// <summary>
  /// Plane-cut codes are Down 1, Build 2, Reset 3 and BtnPlaneChage 4. This Build writes
  /// MSG_WpfUI_Dlg_PlaneCut, not MSG_WpfUI_DlgLayout like OnDlgForm1Layout_Build, so the two builds
  /// are kept apart by field.
  /// </summary>
  internal static void OnDlgForm1PlaneCut_Down()
  {
    const ulong MSG13_OnDlgForm1Down = 1;
    MSG_WpfUI_Dlg_PlaneCut = MSG13_OnDlgForm1Down;
  }
  internal static void OnDlgForm1PlaneCut_Build()
  {

    const ulong MSG13_OnDlgForm1PlaneCut_Build = 2;
    MSG_WpfUI_Dlg_PlaneCut = MSG13_OnDlgForm1PlaneCut_Build;
  }
  internal static void OnDlgForm1PlaneCut_Reset()
  {
    const ulong MSG13_OnDlgForm1PlaneCut_Reset = 3;
    MSG_WpfUI_Dlg_PlaneCut = MSG13_OnDlgForm1PlaneCut_Reset;
  }
  internal static void OnDlgForm1PlaneCut_BtnPlaneChage()
  {

    const ulong MSG13_OnDlgForm1PlaneCut_BtnPlaneChage = 4;
    MSG_WpfUI_Dlg_PlaneCut = MSG13_OnDlgForm1PlaneCut_BtnPlaneChage;
  }
  #endregion
  #endregion
}
