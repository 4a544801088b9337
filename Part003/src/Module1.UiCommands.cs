/*
 * Module1 has three groups of static helpers. The first keeps managed objects (a ShaderString or
 * an HwndSource) reachable from unmanaged memory: it stores a GCHandle as a 64-bit integer in the
 * first eight bytes of a caller-supplied slot, reads it back to reach the target, and frees it.
 * The second fills static reader and writer pointer fields from the irl through irc functions, in
 * two parallel sets, and passes addresses to _atexit_m. The third is a long run of parameterless
 * UI handlers. Each forwards a fixed pair (0, code) to the MSG_WpfUI_* routine for its toolbar or
 * dialog, so the receiver tells commands apart only by the routine and the code. An HwndSource
 * slot must go through AllocHandle, then SetHwndSource and GetHwndSource as needed, then
 * FreeHandle exactly once.
 */
using System;
using System.Runtime;
using System.Windows;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Security;
using OpenMesh.IO;
using WPFUI;
using static Class.WpfUiMessageEntry;

internal partial class Module1
{
    /// <summary>
    /// Reads the first eight bytes at handle as a GCHandle, frees it so the target can be
    /// collected, then writes 0 back into the slot. The slot must hold a live handle: after one
    /// call it holds 0, and a second call casts IntPtr.Zero to GCHandle, which throws
    /// InvalidOperationException.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeShaderHandle(wt* handle)
    {
        // The slot is read as a long and not as an IntPtr, so the handle value keeps its full 64
        // bits whatever the process bitness.
        IntPtr ptr = new IntPtr(*(long*)handle);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Resolves the GCHandle stored in the slot without freeing it, so it can be called any number
    /// of times between allocation and FreeShaderHandle. If the target is not a ShaderString, the
    /// cast throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ShaderString GetShaderString(wt* handle)
    {
        IntPtr ptr = new IntPtr(*(long*)handle);
        GCHandle gcHandle = (GCHandle)ptr;
        return (ShaderString)gcHandle.Target;
    }

    /// <summary>
    /// RegisterAtExitCleanup1 through RegisterAtExitCleanup5 each pass the address of a different
    /// field (hsq, huf, huz, hwv, hxd) to _atexit_m, so each needs to run once for its own field.
    /// </summary>
    internal static unsafe void RegisterAtExitCleanup1()
    {
        _atexit_m(&hsq);
    }

    /// <summary>
    /// The five reader initializers and five writer initializers below each call their source
    /// function afresh and overwrite the field, so calling one again replaces the earlier pointer
    /// without releasing it.
    /// </summary>
    internal static unsafe void InitDvdReader()
    {
        dvd = (BaseReader*)irl();
    }

    internal static unsafe void InitDvbReader()
    {
        dvb = (BaseReader*)irk();
    }

    internal static unsafe void InitDuzReader()
    {
        duz = (BaseReader*)irj();
    }

    internal static unsafe void InitDuxReader()
    {
        dux = (BaseReader*)iri();
    }

    internal static unsafe void InitDuvReader()
    {
        duv = (BaseReader*)irh();
    }

    /// <summary>
    /// The writer fields are filled from irg down to irc, the same source order used later for ebp
    /// through ebh.
    /// </summary>
    internal static unsafe void InitDutWriter()
    {
        dut = (BaseWriter*)irg();
    }

    internal static unsafe void InitDurWriter()
    {
        dur = (BaseWriter*)irf();
    }

    internal static unsafe void InitDupWriter()
    {
        dup = (BaseWriter*)ire();
    }

    internal static unsafe void InitDunWriter()
    {
        dun = (BaseWriter*)ird();
    }

    internal static unsafe void InitDulWriter()
    {
        dul = (BaseWriter*)irc();
    }

    /// <summary>
    /// The Span pointer is handed unchanged to htr. Nothing here checks it for null.
    /// </summary>
    internal static unsafe void DisposeStdObject(Span* span)
    {
        htr(span);
    }

    /// <summary>
    /// Returns whatever izh returns, with no caching, so each call asks izh again.
    /// </summary>
    internal static unsafe CRuntimeClass* GetRuntimeClass2()
    {
        return izh();
    }

    internal static unsafe void RegisterAtExitCleanup2()
    {
        _atexit_m(&huf);
    }

    internal static unsafe void RegisterAtExitCleanup3()
    {
        _atexit_m(&huz);
    }

    /// <summary>
    /// Prepares a dongle record in place and returns the same pointer, so it can be chained after
    /// the record is allocated.
    /// </summary>
    internal static unsafe CQualavikDongle* InitDongleSession(CQualavikDongle* dongle, int sID)
    {
        // AsDongle runs before sID is stored. The first four bytes therefore hold sID on return,
        // whatever AsDongle left there.
        AsDongle((CDongle*)dongle);
        *(int*)dongle = sID;
        return dongle;
    }

    internal static unsafe CServerTime* PassThroughServerTime(CServerTime* serverTime)
    {
        return serverTime;
    }

    internal static unsafe void ResetServerTime(CServerTime* serverTime)
    {
    }

    internal static unsafe void RegisterAtExitCleanup4()
    {
        _atexit_m(&hwv);
    }

    /// <summary>
    /// Creates a Normal GCHandle with a null target and stores its integer value in the first eight
    /// bytes of the slot. This makes the slot valid for SetHwndSource and GetHwndSource before any
    /// window exists. The pointer is returned for chaining.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe OpaqueRecord02* AllocHandle(OpaqueRecord02* handle)
    {
        // GCHandle.Alloc(null) still yields a real handle, so Target can be assigned later without
        // allocating again.
        IntPtr ptr = (IntPtr)GCHandle.Alloc(null);
        *(long*)handle = (long)ptr;
        return handle;
    }

    /// <summary>
    /// Frees the handle made by AllocHandle and clears the slot to 0. Any later SetHwndSource,
    /// GetHwndSource or FreeHandle on that slot then casts IntPtr.Zero and throws.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeHandle(OpaqueRecord02* handle)
    {
        IntPtr ptr = new IntPtr(*(long*)handle);
        GCHandle gcHandle = (GCHandle)ptr;
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Replaces the target of the existing handle instead of allocating a new one, so the handle
    /// value in the slot stays the same. Callers that copied the slot value still see the new
    /// HwndSource.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe OpaqueRecord02* SetHwndSource(OpaqueRecord02* handle, HwndSource t)
    {
        IntPtr ptr = new IntPtr(*(long*)handle);
        GCHandle gcHandle = (GCHandle)ptr;
        // Assigning null here is allowed; afterwards GetHwndSource returns null.
        gcHandle.Target = t;
        return handle;
     }

    /// <summary>
    /// Looks up the HwndSource through the stored handle without freeing it. It returns null while
    /// the slot still holds only what AllocHandle created.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe HwndSource GetHwndSource(OpaqueRecord02* handle)
    {
        IntPtr ptr = new IntPtr(*(long*)handle);
        GCHandle gcHandle = (GCHandle)ptr;
        return (HwndSource)gcHandle.Target;
    }

    internal static unsafe void RegisterAtExitCleanup5()
    {
        _atexit_m(&hxd);
    }

    /// <summary>
    /// This second set uses the same sources as the first: ebz takes irl as dvd does, ebx takes irk
    /// as dvb does, down to ebh taking irc as dul does. Each field is still filled by its own call.
    /// </summary>
    internal static unsafe void InitEbzReader()
    {
        ebz = (BaseReader*)irl();
    }

    internal static unsafe void InitEbxReader()
    {
        ebx = (BaseReader*)irk();
    }

    internal static unsafe void InitEbvReader()
    {
        ebv = (BaseReader*)irj();
    }

    internal static unsafe void InitEbtReader()
    {
        ebt = (BaseReader*)iri();
    }

    internal static unsafe void InitEbrReader()
    {
        ebr = (BaseReader*)irh();
    }

    /// <summary>
    /// The writer half of the second set, paired by source with dut, dur, dup, dun and dul in that
    /// order.
    /// </summary>
    internal static unsafe void InitEbpWriter()
    {
        ebp = (BaseWriter*)irg();
    }

    internal static unsafe void InitEbnWriter()
    {
        ebn = (BaseWriter*)irf();
    }

    internal static unsafe void InitEblWriter()
    {
        ebl = (BaseWriter*)ire();
    }

    internal static unsafe void InitEbjWriter()
    {
        ebj = (BaseWriter*)ird();
    }

    internal static unsafe void InitEbhWriter()
    {
        ebh = (BaseWriter*)irc();
     }
    /// <summary>
    /// The view bar codes run from 1 (ISO) through 5 (slider). The main form bar uses its own codes
    /// 16 and 420 for ISO and slider on a different routine, so the two sets are not
    /// interchangeable.
    /// </summary>
    internal static void OnViewBar_ViewISO()
    {
        MSG_WpfUI_ViewBar(0, 1);
    }

    internal static void OnViewBar_ViewTOP()
    {
        MSG_WpfUI_ViewBar(0, 2);
     }

    internal static void OnViewBar_ViewFRONT()
    {
        MSG_WpfUI_ViewBar(0, 3);
    }

    internal static void OnViewBar_ViewTYPE()
    {
        MSG_WpfUI_ViewBar(0, 4);
    }

    internal static void OnViewBar_ViewSlider()
    {
        MSG_WpfUI_ViewBar(0, 5);
    }

    /// <summary>
    /// The main bar codes 1 through 6 (Open, Size, Layout, Support, Orient, Print) are sent again
    /// by the OnMainForm1Bar handlers of the same names, so the receiver cannot tell which bar
    /// raised them.
    /// </summary>
    internal static void OnMainBar_Open()
    {
        MSG_WpfUI_MainBar(0, 1);
     }

    internal static void OnMainBar_Size()
    {
        MSG_WpfUI_MainBar(0, 2);
     }

    internal static void OnMainBar_Layout()
    {
        MSG_WpfUI_MainBar(0, 3);
     }

    internal static void OnMainBar_Support()
    {
        MSG_WpfUI_MainBar(0, 4);
     }

    internal static void OnMainBar_Orient()
    {
        MSG_WpfUI_MainBar(0, 5);
    }

    internal static void OnMainBar_Print()
    {
        MSG_WpfUI_MainBar(0, 6);
    }

    /// <summary>
    /// The size dialog sends 1 and 2 for the buttons and 5 through 10 for value changes in the
    /// order SX, SY, SZ, X, Y, Z. Codes 3 and 4 are not sent by any handler in this class.
    /// </summary>
    internal static void OnDlgSize_Chain()
    {
        MSG_WpfUI_DlgSize(0, 1);
    }

    internal static void OnDlgSize_Reset()
    {
        MSG_WpfUI_DlgSize(0, 2);
     }

    /// <summary>
    /// The receiver must map 5, 6 and 7 to the S-prefixed fields and 8, 9 and 10 to the plain X, Y
    /// and Z fields. Swapping either range would route edits to the wrong axis.
    /// </summary>
    internal static void OnDlgSize_ValChangeSX()
    {
        MSG_WpfUI_DlgSize(0, 5);
     }

    internal static void OnDlgSize_ValChangeSY()
    {
        MSG_WpfUI_DlgSize(0, 6);
     }

    internal static void OnDlgSize_ValChangeSZ()
    {
        MSG_WpfUI_DlgSize(0, 7);
     }

    internal static void OnDlgSize_ValChangeX()
    {
        MSG_WpfUI_DlgSize(0, 8);
     }

    internal static void OnDlgSize_ValChangeY()
    {
        MSG_WpfUI_DlgSize(0, 9);
     }

    internal static void OnDlgSize_ValChangeZ()
    {
        MSG_WpfUI_DlgSize(0, 10);
     }

    /// <summary>
    /// The Boolean dialog codes follow the handler order here: Method 1, ObjA 2, ObjB 3, ObjC 4,
    /// Equal 5, Close 7, DelOriObj 8.
    /// </summary>
    internal static void OnDlgBool_Method()
    {
        MSG_WpfUI_DlgBool(0, 1);
    }

    internal static void OnDlgBool_ObjA()
    {
        MSG_WpfUI_DlgBool(0, 2);
     }

    internal static void OnDlgBool_ObjB()
    {
        MSG_WpfUI_DlgBool(0, 3);
     }

    internal static void OnDlgBool_ObjC()
    {
        MSG_WpfUI_DlgBool(0, 4);
     }

    internal static void OnDlgBool_Equal()
    {
        MSG_WpfUI_DlgBool(0, 5);
     }

    internal static void OnDlgBool_Close()
    {
        // Boolean dialog code 6 is not sent by any handler here.
        MSG_WpfUI_DlgBool(0, 7);
     }

    internal static void OnDlgBool_DelOriObj()
    {
        MSG_WpfUI_DlgBool(0, 8);
     }

    /// <summary>
    /// The objects dialog uses codes 1 through 3, with Close last at 3.
    /// </summary>
    internal static void OnDlgObjects_Type()
    {
        MSG_WpfUI_DlgObjects(0, 1);
    }

    internal static void OnDlgObjects_Build()
    {
        MSG_WpfUI_DlgObjects(0, 2);
     }

    internal static void OnDlgObjects_Close()
    {
        MSG_WpfUI_DlgObjects(0, 3);
     }

    internal static void OnDlgLayout_Build()
    {
        MSG_WpfUI_DlgLayout(0, 1);
     }

    /// <summary>
    /// The support dialog sends 1 through 8. The three Msg handlers take 4, 5 and 6, between
    /// BuildBase and Delete.
    /// </summary>
    internal static void OnDlgSupports_AutoGenerate()
    {
        MSG_WpfUI_DlgSupport(0, 1);
     }

    internal static void OnDlgSupports_EditSelect()
    {
        MSG_WpfUI_DlgSupport(0, 2);
     }

    internal static void OnDlgSupports_BuildBase()
    {
        MSG_WpfUI_DlgSupport(0, 3);
    }

    internal static void OnDlgSupports_Msg01()
    {
        MSG_WpfUI_DlgSupport(0, 4);
     }

    internal static void OnDlgSupports_Msg02()
    {
        MSG_WpfUI_DlgSupport(0, 5);
     }

    internal static void OnDlgSupports_Msg03()
    {
        MSG_WpfUI_DlgSupport(0, 6);
     }

    internal static void OnDlgSupports_Delete()
    {
        MSG_WpfUI_DlgSupport(0, 7);
     }

    internal static void OnDlgSupports_Support()
    {
        MSG_WpfUI_DlgSupport(0, 8);
     }

    /// <summary>
    /// The orient dialog sends 1 through 3 for mirroring in X, Y and Z, 4 through 6 for rotation
    /// about the same axes, then 7 for Reset and 8 for SelectBase.
    /// </summary>
    internal static void OnDlgOrient_MirrorX()
    {
        MSG_WpfUI_DlgOrient(0, 1);
    }

    internal static void OnDlgOrient_MirrorY()
    {
        MSG_WpfUI_DlgOrient(0, 2);
     }

    internal static void OnDlgOrient_MirrorZ()
    {
        MSG_WpfUI_DlgOrient(0, 3);
     }

    internal static void OnDlgOrient_RX()
    {
        MSG_WpfUI_DlgOrient(0, 4);
     }

    internal static void OnDlgOrient_RY()
    {
        MSG_WpfUI_DlgOrient(0, 5);
     }

    internal static void OnDlgOrient_RZ()
    {
        MSG_WpfUI_DlgOrient(0, 6);
     }

    internal static void OnDlgOrient_Reset()
    {
        MSG_WpfUI_DlgOrient(0, 7);
     }

    internal static void OnDlgOrient_SelectBase()
    {
        MSG_WpfUI_DlgOrient(0, 8);
     }

    /// <summary>
    /// This is the only handler in the class that sends code 0 to a routine whose other codes start
    /// at 1 or higher. Here 0 is its only code.
    /// </summary>
    internal static void OnDlgTest_ChangeTitle()
    {
        MSG_WpfUI_DlgTest(0, 0);
     }

    /// <summary>
    /// The eModel bar sends 1 through 9 in handler order. Its Size, Layout, Support and Orient
    /// codes (6 to 9) differ from the main bar's (2 to 5), because the two go to different
    /// routines.
    /// </summary>
    internal static void OneModelBar_OpenBase()
    {
        MSG_WpfUI_eModelBar(0, 1);
    }

    internal static void OneModelBar_OpenAbut()
    {
        MSG_WpfUI_eModelBar(0, 2);
     }

    internal static void OneModelBar_BuildBase()
    {
        MSG_WpfUI_eModelBar(0, 3);
     }

    internal static void OneModelBar_BuildAbut()
    {
        MSG_WpfUI_eModelBar(0, 4);
     }

    internal static void OneModelBar_MakeEmodel()
    {
        MSG_WpfUI_eModelBar(0, 5);
     }

    internal static void OneModelBar_Size()
    {
        MSG_WpfUI_eModelBar(0, 6);
     }

    internal static void OneModelBar_Layout()
    {
        MSG_WpfUI_eModelBar(0, 7);
     }

    internal static void OneModelBar_Support()
    {
        MSG_WpfUI_eModelBar(0, 8);
     }

    internal static void OneModelBar_Orient()
    {
        MSG_WpfUI_eModelBar(0, 9);
     }

    /// <summary>
    /// The single module change command uses code 1.
    /// </summary>
    internal static void OnDlgModule_ChangeModule()
    {
        MSG_WpfUI_DlgModule(0, 1);
    }

    /// <summary>
    /// Both build dialogs start at code 1 for Build. BaseType is 2, and the abutment dialog adds
    /// DisplayCyl as 2 and Pathway as 3.
    /// </summary>
    internal static void OnemDlgBuildBase_Build()
    {
        MSG_WpfUI_emDlgBuildBase(0, 1);
     }

    internal static void OnemDlgBuildBase_BaseType()
    {
        MSG_WpfUI_emDlgBuildBase(0, 2);
     }

    internal static void OnemDlgBuildAbut_Build()
    {
        MSG_WpfUI_emDlgBuildAbut(0, 1);
     }

    internal static void OnemDlgBuildAbut_DisplayCyl()
    {
        MSG_WpfUI_emDlgBuildAbut(0, 2);
     }

    internal static void OnemDlgBuildAbut_Pathway()
    {
        MSG_WpfUI_emDlgBuildAbut(0, 3);
     }

    /// <summary>
    /// The make-eModel dialog sends only 1, 2, 4 and 6 from these handlers. Anyone adding a command
    /// must pick a code the receiver expects, not simply the next free number.
    /// </summary>
    internal static void OnemDlgMakeEmodel_Build()
    {
        MSG_WpfUI_emDlgMakeEmodel(0, 1);
     }

    internal static void OnemDlgMakeEmodel_BuildHollow()
    {
        MSG_WpfUI_emDlgMakeEmodel(0, 2);
     }

    internal static void OnemDlgMakeEmodel_HollowType()
    {
        MSG_WpfUI_emDlgMakeEmodel(0, 4);
     }

    internal static void OnemDlgMakeEmodel_MergeHollow()
    {
        MSG_WpfUI_emDlgMakeEmodel(0, 6);
     }

    /// <summary>
    /// The hollow dialog sends 1 through 4. Its BuildHollow code 2 matches the make-eModel dialog's
    /// BuildHollow only in number, since the routines differ.
    /// </summary>
    internal static void OnDlgHollow_ChageType()
    {
        MSG_WpfUI_DlgHollow(0, 1);
    }

    internal static void OnDlgHollow_BuildHollow()
    {
        MSG_WpfUI_DlgHollow(0, 2);
     }

    internal static void OnDlgHollow_HollowType1()
    {
        MSG_WpfUI_DlgHollow(0, 3);
     }

    internal static void OnDlgHollow_HollowType2()
    {
        MSG_WpfUI_DlgHollow(0, 4);
     }

    /// <summary>
    /// The mesh bar codes 1 through 8 follow the handler order from Smooth to Objects.
    /// </summary>
    internal static void OnMeshBar_Smooth()
    {
        MSG_WpfUI_MeshBar(0, 1);
    }

    internal static void OnMeshBar_FreeDeform()
    {
        MSG_WpfUI_MeshBar(0, 2);
     }

    internal static void OnMeshBar_Drop()
    {
        MSG_WpfUI_MeshBar(0, 3);
     }

    internal static void OnMeshBar_AddMaterial()
    {
        MSG_WpfUI_MeshBar(0, 4);
     }

    internal static void OnMeshBar_FillHole()
    {
        MSG_WpfUI_MeshBar(0, 5);
     }

    internal static void OnMeshBar_Hollow()
    {
        MSG_WpfUI_MeshBar(0, 6);
     }

    internal static void OnMeshBar_Boolean()
    {
        MSG_WpfUI_MeshBar(0, 7);
     }

    internal static void OnMeshBar_Objects()
    {
        MSG_WpfUI_MeshBar(0, 8);
     }

    /// <summary>
    /// The two mesh selection modes are told apart only by 9 (through) and 10 (not through).
    /// </summary>
    internal static void OnMeshBar_SelectMeshThrough()
    {
        MSG_WpfUI_MeshBar(0, 9);
     }

    internal static void OnMeshBar_SelectMeshNotThrough()
    {
        MSG_WpfUI_MeshBar(0, 10);
     }

    /// <summary>
    /// BtnFun31 and BtnFun32 continue the mesh bar sequence at 11 and 12.
    /// </summary>
    internal static void OnMeshBar_BtnFun31()
    {
        MSG_WpfUI_MeshBar(0, 11);
     }

    internal static void OnMeshBar_BtnFun32()
    {
        MSG_WpfUI_MeshBar(0, 12);
     }

    /// <summary>
    /// The slicer sends 1 through 7 in handler order, then 12 for Save, 9 for Go, 13 for
    /// DeleteFolder, 11 for OutputType, 14 and 15 for the two Msg handlers and 16 for NcPath. No
    /// handler here sends 8 or 10.
    /// </summary>
    internal static void OnDlgSlicer_OpenFile()
    {
        MSG_WpfUI_DlgSlicer(0, 1);
    }

    internal static void OnDlgSlicer_Slice()
    {
        MSG_WpfUI_DlgSlicer(0, 2);
     }

    internal static void OnDlgSlicer_Up()
    {
        MSG_WpfUI_DlgSlicer(0, 3);
     }

    internal static void OnDlgSlicer_Down()
    {
        MSG_WpfUI_DlgSlicer(0, 4);
     }

    internal static void OnDlgSlicer_ShowPixel()
    {
        MSG_WpfUI_DlgSlicer(0, 5);
     }

    internal static void OnDlgSlicer_ShowObj()
    {
        MSG_WpfUI_DlgSlicer(0, 6);
     }

    internal static void OnDlgSlicer_CheckLoop()
    {
        MSG_WpfUI_DlgSlicer(0, 7);
     }

    /// <summary>
    /// Save uses 12 rather than the next sequential number. The SLA dialog's Save sends the same 12
    /// to its own routine.
    /// </summary>
    internal static void OnDlgSlicer_Save()
    {
        MSG_WpfUI_DlgSlicer(0, 12);
     }

    internal static void OnDlgSlicer_Go()
    {
        MSG_WpfUI_DlgSlicer(0, 9);
     }

    internal static void OnDlgSlicer_DeleteFolder()
    {
        MSG_WpfUI_DlgSlicer(0, 13);
     }

    internal static void OnDlgSlicer_OutputType()
    {
        MSG_WpfUI_DlgSlicer(0, 11);
     }

    internal static void OnDlgSlicer_Msg01()
    {
        MSG_WpfUI_DlgSlicer(0, 14);
     }

    internal static void OnDlgSlicer_Msg02()
    {
        MSG_WpfUI_DlgSlicer(0, 15);
     }

    /// <summary>
    /// The slicer's NcPath sends 16, while the SLA dialog's NcPath sends 2. The two dialogs share
    /// most codes but not this one.
    /// </summary>
    internal static void OnDlgSlicer_NcPath()
    {
        MSG_WpfUI_DlgSlicer(0, 16);
     }

    /// <summary>
    /// The text dialog sends 2 for Close and 3 for Scale. Neither routine here uses code 1.
    /// </summary>
    internal static void OnDlgText_Close()
    {
        MSG_WpfUI_DlgText(0, 2);
     }

    internal static void OnDlgText_Scale()
    {
        MSG_WpfUI_DlgText(0, 3);
     }

    /// <summary>
    /// The settings dialog uses 0 through 7 for general actions, starting with Close at 0. Resin,
    /// brand and printer edits start at 401.
    /// </summary>
    internal static void OnDlgSetting_Close()
    {
        MSG_WpfUI_DlgSetting(0, 0);
     }

    internal static void OnDlgSetting_Machine()
    {
        MSG_WpfUI_DlgSetting(0, 1);
    }

    internal static void OnDlgSetting_SetFolder()
    {
        MSG_WpfUI_DlgSetting(0, 2);
     }

    internal static void OnDlgSetting_Language()
    {
        MSG_WpfUI_DlgSetting(0, 3);
     }

    internal static void OnDlgSetting_OK()
    {
        MSG_WpfUI_DlgSetting(0, 4);
     }

    internal static void OnDlgSetting_Forming()
    {
        MSG_WpfUI_DlgSetting(0, 5);
     }

    internal static void OnDlgSetting_SupportMethod()
    {
        MSG_WpfUI_DlgSetting(0, 6);
     }

    internal static void OnDlgSetting_PrintTestModel()
    {
        MSG_WpfUI_DlgSetting(0, 7);
     }

    /// <summary>
    /// Resin and brand edits run from 401 to 422 in handler order, covering ResinNameChg through
    /// ModifyResinColor.
    /// </summary>
    internal static void OnDlgSetting_ResinNameChg()
    {
        MSG_WpfUI_DlgSetting(0, 401);
    }

    internal static void OnDlgSetting_ThickChg()
    {
        MSG_WpfUI_DlgSetting(0, 402);
     }

    internal static void OnDlgSetting_SpeedChg()
    {
        MSG_WpfUI_DlgSetting(0, 403);
     }

    internal static void OnDlgSetting_AddResin()
    {
        MSG_WpfUI_DlgSetting(0, 404);
     }

    internal static void OnDlgSetting_DeleteResin()
    {
        MSG_WpfUI_DlgSetting(0, 405);
     }

    internal static void OnDlgSetting_ResetResin()
    {
        MSG_WpfUI_DlgSetting(0, 406);
    }

    internal static void OnDlgSetting_ImportResin()
    {
        MSG_WpfUI_DlgSetting(0, 407);
     }

    internal static void OnDlgSetting_ExportResin()
    {
        MSG_WpfUI_DlgSetting(0, 408);
     }

    internal static void OnDlgSetting_SavePreviousResin()
    {
        MSG_WpfUI_DlgSetting(0, 409);
     }

    internal static void OnDlgSetting_PrinterTypeChg()
    {
        MSG_WpfUI_DlgSetting(0, 410);
     }

    internal static void OnDlgSetting_UpdateResinName()
    {
        MSG_WpfUI_DlgSetting(0, 411);
     }

    internal static void OnDlgSetting_ExportAllResin()
    {
        MSG_WpfUI_DlgSetting(0, 412);
     }

    internal static void OnDlgSetting_SavePreviousBrand()
    {
        MSG_WpfUI_DlgSetting(0, 413);
     }

    internal static void OnDlgSetting_BrandNameChg()
    {
        MSG_WpfUI_DlgSetting(0, 414);
     }

    internal static void OnDlgSetting_AddBrand()
    {
        MSG_WpfUI_DlgSetting(0, 415);
     }

    internal static void OnDlgSetting_UpdateBrandName()
    {
        MSG_WpfUI_DlgSetting(0, 416);
     }

    internal static void OnDlgSetting_DeleteBrand()
    {
        MSG_WpfUI_DlgSetting(0, 417);
     }

    internal static void OnDlgSetting_CopyResin()
    {
        MSG_WpfUI_DlgSetting(0, 418);
     }

    internal static void OnDlgSetting_UpdateResinList()
    {
        MSG_WpfUI_DlgSetting(0, 419);
     }

    internal static void OnDlgSetting_ExecuteBrandSorting()
    {
        MSG_WpfUI_DlgSetting(0, 420);
     }

    internal static void OnDlgSetting_ExecuteResinSorting()
    {
        MSG_WpfUI_DlgSetting(0, 421);
     }

    internal static void OnDlgSetting_ModifyResinColor()
    {
        MSG_WpfUI_DlgSetting(0, 422);
     }

    /// <summary>
    /// The serial change jumps to 424. No handler here sends 423 to the settings routine.
    /// </summary>
    internal static void OnDlgSetting_LumiiSerialChange()
    {
        MSG_WpfUI_DlgSetting(0, 424);
     }

    /// <summary>
    /// The advanced move dialog uses 0 for Close. Codes 1 through 6 cover the axis commands in the
    /// order X+, X-, Y+, Y-, Z+, Z-.
    /// </summary>
    internal static void OnDlgAdvMove_Close()
    {
        MSG_WpfUI_DlgAdvMove(0, 0);
     }

    internal static void OnDlgAdvMove_XAxisPlus()
    {
        MSG_WpfUI_DlgAdvMove(0, 1);
    }

    internal static void OnDlgAdvMove_XAxisMinus()
    {
        MSG_WpfUI_DlgAdvMove(0, 2);
     }

    internal static void OnDlgAdvMove_YAxisPlus()
    {
        MSG_WpfUI_DlgAdvMove(0, 3);
     }

    internal static void OnDlgAdvMove_YAxisMinus()
    {
        MSG_WpfUI_DlgAdvMove(0, 4);
     }

    internal static void OnDlgAdvMove_ZAxisPlus()
    {
        MSG_WpfUI_DlgAdvMove(0, 5);
     }

    internal static void OnDlgAdvMove_ZAxisMinus()
    {
        MSG_WpfUI_DlgAdvMove(0, 6);
     }

    /// <summary>
    /// The direction commands repeat that axis and sign order at 7 through 12. For example,
    /// YdirMinus is 6 + 4 = 10, the same offset of 6 above YAxisMinus at 4.
    /// </summary>
    internal static void OnDlgAdvMove_XdirPlus()
    {
        MSG_WpfUI_DlgAdvMove(0, 7);
     }

    internal static void OnDlgAdvMove_XdirMinus()
    {
        MSG_WpfUI_DlgAdvMove(0, 8);
     }

    internal static void OnDlgAdvMove_YdirPlus()
    {
        MSG_WpfUI_DlgAdvMove(0, 9);
     }

    internal static void OnDlgAdvMove_YdirMinus()
    {
        MSG_WpfUI_DlgAdvMove(0, 10);
     }

    internal static void OnDlgAdvMove_ZdirPlus()
    {
        MSG_WpfUI_DlgAdvMove(0, 11);
     }

    internal static void OnDlgAdvMove_ZdirMinus()
    {
        MSG_WpfUI_DlgAdvMove(0, 12);
     }

    /// <summary>
    /// The SLA dialog reuses the slicer's codes for its shared actions: Up 3, Down 4, ShowObj 6,
    /// Save 12, Go 9, DeleteFolder 13, Msg 14 and 15.
    /// </summary>
    internal static void OnDlgSLA_Up()
    {
        MSG_WpfUI_DlgSLA(0, 3);
     }

    internal static void OnDlgSLA_Down()
    {
        MSG_WpfUI_DlgSLA(0, 4);
     }

    internal static void OnDlgSLA_ShowObj()
    {
        MSG_WpfUI_DlgSLA(0, 6);
     }

    internal static void OnDlgSLA_Save()
    {
        MSG_WpfUI_DlgSLA(0, 12);
     }

    internal static void OnDlgSLA_Go()
    {
        MSG_WpfUI_DlgSLA(0, 9);
     }

    internal static void OnDlgSLA_DeleteFolder()
    {
        MSG_WpfUI_DlgSLA(0, 13);
     }

    internal static void OnDlgSLA_Msg01()
    {
        MSG_WpfUI_DlgSLA(0, 14);
     }

    internal static void OnDlgSLA_Msg02()
    {
        MSG_WpfUI_DlgSLA(0, 15);
     }

    /// <summary>
    /// This handler sends 2, the code the slicer routine uses for Slice. Only the routine (DlgSLA
    /// instead of DlgSlicer) separates the meanings.
    /// </summary>
    internal static void OnDlgSLA_NcPath()
    {
        MSG_WpfUI_DlgSLA(0, 2);
     }

    /// <summary>
    /// The machine config dialog sends 1 through 7 in handler order, with Close at 1 and OK at 2.
    /// </summary>
    internal static void OnDlgMConfig_Close()
    {
        MSG_WpfUI_DlgMConfig(0, 1);
    }

    internal static void OnDlgMConfig_OK()
    {
        MSG_WpfUI_DlgMConfig(0, 2);
     }

    internal static void OnDlgMConfig_MachineType()
    {
        MSG_WpfUI_DlgMConfig(0, 3);
     }

    internal static void OnDlgMConfig_FormType()
    {
        MSG_WpfUI_DlgMConfig(0, 4);
     }

    internal static void OnDlgMConfig_Reset()
    {
        MSG_WpfUI_DlgMConfig(0, 5);
     }

    internal static void OnDlgMConfig_Add()
    {
        MSG_WpfUI_DlgMConfig(0, 6);
     }

    internal static void OnDlgMConfig_Del()
    {
        MSG_WpfUI_DlgMConfig(0, 7);
     }

    /// <summary>
    /// The first six main form bar handlers send the same codes (1 to 6) as the OnMainBar handlers
    /// above.
    /// </summary>
    internal static void OnMainForm1Bar_Open()
    {
        MSG_WpfUI_MainBar(0, 1);
    }

    internal static void OnMainForm1Bar_Size()
    {
        MSG_WpfUI_MainBar(0, 2);
     }

    internal static void OnMainForm1Bar_Layout()
    {
        MSG_WpfUI_MainBar(0, 3);
     }

    internal static void OnMainForm1Bar_Support()
    {
        MSG_WpfUI_MainBar(0, 4);
     }

    internal static void OnMainForm1Bar_Orient()
    {
        MSG_WpfUI_MainBar(0, 5);
    }

    internal static void OnMainForm1Bar_Print()
    {
        MSG_WpfUI_MainBar(0, 6);
    }

    /// <summary>
    /// Undo, Redo and Upload continue at 7, 8 and 9. The view commands take 10 through 19, further
    /// down.
    /// </summary>
    internal static void OnMainForm1Bar_Undo()
    {
        MSG_WpfUI_MainBar(0, 7);
     }

    internal static void OnMainForm1Bar_Redo()
    {
        MSG_WpfUI_MainBar(0, 8);
     }

    internal static void OnMainForm1Bar_Upload()
    {
        MSG_WpfUI_MainBar(0, 9);
     }

    /// <summary>
    /// Codes 20 through 28 cover Config through AddHole. Code 24 sits in that run but is sent by
    /// SaveProjectAll, further down.
    /// </summary>
    internal static void OnMainForm1Bar_Config()
    {
        MSG_WpfUI_MainBar(0, 20);
     }

    internal static void OnMainForm1Bar_Setting()
    {
        MSG_WpfUI_MainBar(0, 21);
     }

    internal static void OnMainForm1Bar_Info()
    {
        MSG_WpfUI_MainBar(0, 22);
     }

    internal static void OnMainForm1Bar_New()
    {
        MSG_WpfUI_MainBar(0, 23);
     }

    internal static void OnMainForm1Bar_Advanced()
    {
        MSG_WpfUI_MainBar(0, 25);
     }

    internal static void OnMainForm1Bar_Text()
    {
        MSG_WpfUI_MainBar(0, 26);
     }

    internal static void OnMainForm1Bar_HollowHole()
    {
        MSG_WpfUI_MainBar(0, 27);
     }

    internal static void OnMainForm1Bar_AddHole()
    {
        MSG_WpfUI_MainBar(0, 28);
     }

    /// <summary>
    /// The camera and zoom commands take 10 through 19, in the order Top, Bottom, Left, Right,
    /// Front, Back, ISO, ZoomIn, ZoomOut, ZoomFit.
    /// </summary>
    internal static void OnMainForm1Bar_Top()
    {
        MSG_WpfUI_MainBar(0, 10);
     }

    internal static void OnMainForm1Bar_Bottom()
    {
        MSG_WpfUI_MainBar(0, 11);
     }

    internal static void OnMainForm1Bar_Left()
    {
        MSG_WpfUI_MainBar(0, 12);
     }

    internal static void OnMainForm1Bar_Right()
    {
        MSG_WpfUI_MainBar(0, 13);
     }

    internal static void OnMainForm1Bar_Front()
    {
        MSG_WpfUI_MainBar(0, 14);
     }

    internal static void OnMainForm1Bar_Back()
    {
        MSG_WpfUI_MainBar(0, 15);
     }

    internal static void OnMainForm1Bar_ISO()
    {
        MSG_WpfUI_MainBar(0, 16);
     }

    internal static void OnMainForm1Bar_ZoomIn()
    {
        MSG_WpfUI_MainBar(0, 17);
     }

    internal static void OnMainForm1Bar_ZoomOut()
    {
        MSG_WpfUI_MainBar(0, 18);
     }

    internal static void OnMainForm1Bar_ZoomFit()
    {
        MSG_WpfUI_MainBar(0, 19);
     }

    /// <summary>
    /// Commands from 411 upward use a separate high range on the same main bar routine, distinct
    /// from the low codes 1 to 28.
    /// </summary>
    internal static void OnMainForm1Bar_PrinterType()
    {
        MSG_WpfUI_MainBar(0, 411);
    }

    internal static void OnMainForm1Bar_StartPrint()
    {
        MSG_WpfUI_MainBar(0, 417);
    }

    internal static void OnMainForm1Bar_FileChange()
    {
        MSG_WpfUI_MainBar(0, 418);
    }

    internal static void OnMainForm1Bar_FileRemoveAll()
    {
        MSG_WpfUI_MainBar(0, 419);
    }

    internal static void OnMainForm1Bar_ViewSlider()
    {
        MSG_WpfUI_MainBar(0, 420);
    }

    /// <summary>
    /// Chinese sends 421, and Chs sends 4211, outside the 4xx run. The receiver has to match 4211
    /// exactly; it does not fall within 411 to 443.
    /// </summary>
    internal static void OnMainForm1Bar_Chinese()
    {
        MSG_WpfUI_MainBar(0, 421);
    }

    /// <summary>
    /// 4211 is the only four-digit code in the class.
    /// </summary>
    internal static void OnMainForm1Bar_Chs()
    {
        MSG_WpfUI_MainBar(0, 4211);
    }

    internal static void OnMainForm1Bar_English()
    {
        MSG_WpfUI_MainBar(0, 422);
    }

    internal static void OnMainForm1Bar_Update()
    {
        MSG_WpfUI_MainBar(0, 423);
    }

    internal static void OnMainForm1Bar_OpenRecent()
    {
        MSG_WpfUI_MainBar(0, 424);
    }

    internal static void OnMainForm1Bar_KeyDown()
    {
        MSG_WpfUI_MainBar(0, 425);
    }

    internal static void OnMainForm1Bar_ReturnMain()
    {
        MSG_WpfUI_MainBar(0, 426);
    }

    internal static void OnMainForm1Bar_SaveSec()
    {
        MSG_WpfUI_MainBar(0, 427);
    }

    internal static void OnMainForm1Bar_FileSelectAll()
    {
        MSG_WpfUI_MainBar(0, 428);
    }

    /// <summary>
    /// SaveProjectAll sends the low code 24, while its sibling save commands (SaveProject,
    /// SaveFileAll, SaveFile) use 429, 430 and 431.
    /// </summary>
    internal static void OnMainForm1Bar_SaveProjectAll()
    {
        MSG_WpfUI_MainBar(0, 24);
     }

    internal static void OnMainForm1Bar_SaveProject()
    {
        MSG_WpfUI_MainBar(0, 429);
    }

    internal static void OnMainForm1Bar_SaveFileAll()
    {
        MSG_WpfUI_MainBar(0, 430);
    }

    internal static void OnMainForm1Bar_SaveFile()
    {
        MSG_WpfUI_MainBar(0, 431);
    }

    internal static void OnMainForm1Bar_MenuUpload()
    {
        MSG_WpfUI_MainBar(0, 432);
    }

    internal static void OnMainForm1Bar_OpenProject()
    {
        MSG_WpfUI_MainBar(0, 433);
    }

    internal static void OnMainForm1Bar_OpenFile()
    {
        MSG_WpfUI_MainBar(0, 434);
    }

    internal static void OnMainForm1Bar_Return()
    {
        MSG_WpfUI_MainBar(0, 435);
    }

    internal static void OnMainForm1Bar_PlaneCut()
    {
        MSG_WpfUI_MainBar(0, 436);
    }

    /// <summary>
    /// Spanish sends 438. No handler here sends 437.
    /// </summary>
    internal static void OnMainForm1Bar_Spanish()
    {
        MSG_WpfUI_MainBar(0, 438);
    }

    /// <summary>
    /// The layer commands run 439 (thickness change), 440 (layer change) and 441 (thickness change
    /// finished). The receiver sees the start and the end of a thickness edit as separate codes.
    /// </summary>
    internal static void OnMainForm1Bar_LayerThickChange()
    {
        MSG_WpfUI_MainBar(0, 439);
    }

    internal static void OnMainForm1Bar_LayerChange()
    {
        MSG_WpfUI_MainBar(0, 440);
    }

    internal static void OnMainForm1Bar_LayerThickChange_Finish()
    {
        MSG_WpfUI_MainBar(0, 441);
    }

    /// <summary>
    /// The last two main form bar codes are 442 and 443, the highest in the 4xx range here.
    /// </summary>
    internal static void OnMainForm1Bar_BtnShowZoneMin()
    {
        MSG_WpfUI_MainBar(0, 442);
    }

    internal static void OnMainForm1Bar_BtnMeasure()
    {
        MSG_WpfUI_MainBar(0, 443);
     }
}
