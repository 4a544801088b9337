/*
 * Static helpers on a native-style object model: they assign writer pointers to shared static
 * fields, map a support percentage to a factor, retry a file move, build and route window messages
 * for an OpenGL view, index raw container buffers, and turn stored GCHandle slots back into
 * managed WPF objects. Each element accessor treats the container's first 8 bytes as the address
 * of its element buffer and adds the position times a fixed element size. Callers must keep the
 * position below the element count, because nothing here checks it. The handle helpers share one
 * layout: a 64-bit slot holding a GCHandle's IntPtr, which the Create and Copy helpers fill, the
 * Get helpers read and the Free helpers release and zero.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Overwrites the static field biq with the pointer returned by irf, cast to BaseWriter*, so
    /// later readers of biq see the new writer.
    /// </summary>
    internal static unsafe void AssignBiqWriter()
    {
        biq = (OpenMesh.IO.BaseWriter*)irf();
    }

    /// <summary>
    /// Same pattern as AssignBiqWriter: the pointer from ire replaces whatever bio held.
    /// </summary>
    internal static unsafe void AssignBioWriter()
    {
        bio = (OpenMesh.IO.BaseWriter*)ire();
    }

    internal static unsafe void AssignBimWriter()
    {
        bim = (OpenMesh.IO.BaseWriter*)ird();
    }

    internal static unsafe void AssignBikWriter()
    {
        bik = (OpenMesh.IO.BaseWriter*)irc();
    }

    /// <summary>
    /// Maps a percentage to a factor that falls as the percentage rises, using linear pieces that
    /// meet at 100, 80, 60, 50, 40 and 30, so the curve has no jumps there. For example, 110 gives
    /// 2 - 10/20*0.5 = 1.75, 90 gives 2.5, 70 gives 3.5, 55 gives 4.5, 45 gives 6, 35 gives 8.5 and
    /// 20 gives 300/20 = 15. The config argument is not read.
    /// </summary>
    internal static unsafe float CalculateSupportFactor(SupportConfig* config, float percent)
    {
        float factor;
        if (percent >= 120f)
        {
            // At and above 120 the factor is held flat at 1.5; the piece from 100 to 120 reaches
            // exactly 1.5 at 120, so this matches its end point.
            factor = 1.5f;
        }
        else
        {
            if (percent >= 100f)
            {
                factor = (float)(2d - (percent - 100d) / 20d * 0.5);
            }
            else if (percent >= 80f)
            {
                factor = (float)(3d - (percent - 80d) / 20d);
            }
            else if (percent >= 60f)
            {
                factor = (float)(4d - (percent - 60d) / 20d);
            }
            else if (percent >= 50f)
            {
                factor = (float)(5d - (percent - 50d) / 10d);
            }
            else if (percent >= 40f)
            {
                factor = (float)(7d - (percent - 40d) / 10d * 2d);
            }
            else if (percent >= 30f)
            {
                factor = (float)(10d - (percent - 30d) / 10d * 3d);
            }
            else
            {
                // Below 30 the factor is 300 / percent: 10 at 30, rising steeply as percent nears
                // zero. Zero gives positive infinity, which the cap below turns into 100. A
                // negative percent gives a negative factor, which the cap does not change.
                factor = (float)(300d / percent);
            }
            // The cap only applies below 120, and in practice only the 300 / percent piece can
            // exceed it: any percent under 3 returns 100. A NaN percent fails every comparison,
            // reaches the division and comes back as NaN, because NaN > 100 is false.
            if (factor > 100f)
            {
                factor = 100f;
            }
        }

        return factor;
    }

    /// <summary>
    /// Returns 1 as soon as MoveFileExW succeeds and 0 otherwise, making at most retry attempts
    /// with a 200 ms sleep before each one, the first included. Only sharing-violation and
    /// access-denied errors are retried; any other error returns 0 at once. With retry 3 and a file
    /// that stays locked, it sleeps three times (about 600 ms) and returns 0. A retry of zero or
    /// less never calls MoveFileExW.
    /// </summary>
    internal static unsafe int MoveFileWithRetry(char* src, char* dst, uint flags, int retry)
    {
        int attempt = 0;
        if (retry > 0)
        {
            do
            {
                Sleep(200u);
                if (MoveFileExW(src, dst, flags) != 0)
                {
                    return 1;
                }
                // GetLastError must be read right after the failed MoveFileExW, before any other
                // call can replace the thread's last-error value.
                uint error = GetLastError();
                if (error != ERROR_SHARING_VIOLATION && error != ERROR_ACCESS_DENIED)
                {
                    return 0;
                }
                attempt = attempt + 1;
            }
            while (attempt < retry);
        }

        return 0;
    }

    internal static unsafe void ClearPhzData(CPhzData* data)
    {
    }

    internal static unsafe void ClearCtbData(CCbddlp_Ctb_Data* data)
    {
    }

    internal static unsafe CObject* CreateGlView()
    {
        CCCUOGLView* memory = (CCCUOGLView*)@new(905128ul);
        bool constructed = false;
        CCCUOGLView* view;
        try
        {
            view = memory != null ? fit(memory) : null;
            // The flag is set only after fit returns. If fit throws, the finally block sees false
            // and frees the raw block through the unwind helper before the exception propagates,
            // so a failed construction does not leak the allocation.
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor(&FreeRawMemory, memory);
            }
        }

        return (CObject*)view;
    }

    internal static unsafe CRuntimeClass* GetViewRuntimeClass()
    {
        return iyr();
    }

    internal static unsafe AFX_MSGMAP* GetViewMessageMap(CCCUOGLView* view)
    {
        return fis();
    }

    internal static unsafe int OnCreateView(CCCUOGLView* view, tagCREATESTRUCTW* cs)
    {
        return iym((CView*)view, cs);
    }

    internal static unsafe void ShowPrintPreview(CCCUOGLView* view)
    {
        AFXPrintPreview((CView*)view);
    }

    internal static unsafe int OnPreparePrinting(CCCUOGLView* view, CPrintInfo* pInfo)
    {
        return iyl((CView*)view, pInfo);
    }

    internal static unsafe void OnBeginPrinting(CCCUOGLView* view, CDC* pDC, CPrintInfo* pInfo)
    {
    }

    internal static unsafe void OnEndPrinting(CCCUOGLView* view, CDC* pDC, CPrintInfo* pInfo)
    {
    }

    internal static unsafe int CanPrintWithDc(CCCUOGLView* view, CDC* pDC)
    {
        return 1;
    }

    /// <summary>
    /// Passes the click to ftb first and then calls iyd on the same window. The button-up,
    /// right-button and window-position handlers below follow the same pattern, ending with iyd.
    /// </summary>
    internal static unsafe void OnLeftButtonDown(CCCUOGLView* view, uint nFlags, CPoint point)
    {
        ftb(view, nFlags, point);
        iyd((CWnd*)view);
    }

    internal static unsafe void OnLeftButtonUp(CCCUOGLView* view, uint nFlags, CPoint point)
    {
        iyd((CWnd*)view);
    }

    /// <summary>
    /// Calls fuj on the view before hpe on its COpenGLView base. Keep this order if more teardown
    /// is added.
    /// </summary>
    internal static unsafe void OnDestroyView(CCCUOGLView* view)
    {
        fuj(view);
        hpe((COpenGLView*)view);
    }

    internal static unsafe void OnViewIdle(CCCUOGLView* view)
    {
    }

    /// <summary>
    /// Returns 1 without drawing anything; wParam and lParam are ignored.
    /// </summary>
    internal static unsafe long HandleEraseBackground(CCCUOGLView* view, ulong wParam, long lParam)
    {
        return 1;
    }

    internal static unsafe void OnViewActivated(CCCUOGLView* view)
    {
    }

    internal static unsafe void OnViewDeactivated(CCCUOGLView* view)
    {
    }

    internal static unsafe long HandleMouseActivate(CCCUOGLView* view, ulong wParam, long lParam)
    {
        return 1;
    }

    internal static unsafe void OnThemeChanged(CCCUOGLView* view)
    {
    }

    internal static unsafe void OnDragCleanup(CCCUOGLView* view)
    {
    }

    internal static unsafe void OnUpdateCommand(CCCUOGLView* view, CCmdUI* pCmdUI)
    {
    }

    /// <summary>
    /// Calls AfxGetModuleState and discards the result, then returns 1 regardless of the message
    /// arguments.
    /// </summary>
    internal static unsafe long HandleRegisterMessage(CCCUOGLView* view, ulong wParam, long lParam)
    {
        AfxGetModuleState();
        return 1;
    }

    internal static unsafe void OnUpdateEditMenu(CCCUOGLView* view, CCmdUI* pCmdUI)
    {
    }

    internal static unsafe long HandleIdleMessage(CCCUOGLView* view, ulong wParam, long lParam)
    {
        return 1;
    }

    internal static unsafe long HandleHelpMessage(CCCUOGLView* view, ulong wParam, long lParam)
    {
        AfxGetModuleState();
        return 1;
    }

    /// <summary>
    /// Same shape as the other registered-message handlers, but it returns 0 instead of 1.
    /// </summary>
    internal static unsafe long HandleClosePrompt(CCCUOGLView* view, ulong wParam, long lParam)
    {
        AfxGetModuleState();
        return 0;
    }

    /// <summary>
    /// Calls MSG_ShowWPFControls only when lParam is exactly 1, and returns 0 whether or not it
    /// did.
    /// </summary>
    internal static unsafe long HandleShowWpfControls(CCCUOGLView* view, ulong wParam, long lParam)
    {
        AfxGetModuleState();
        if (lParam == 1)
        {
            MSG_ShowWPFControls(40ul, 0L);
        }

        return 0;
    }

    /// <summary>
    /// Mirror image of HandleShowWpfControls: it acts only when lParam is exactly 0, sends a
    /// different code and returns 1.
    /// </summary>
    internal static unsafe long HandleHideWpfControls(CCCUOGLView* view, ulong wParam, long lParam)
    {
        AfxGetModuleState();
        if (lParam == 0)
        {
            MSG_ShowWPFControls(44ul, 0L);
        }

        return 1;
    }

    internal static unsafe long HandleCommandRouting(CCCUOGLView* view, ulong wParam, long lParam)
    {
        AfxGetModuleState();
        return 1;
    }

    internal static unsafe HBRUSH__* OnControlColor(CCCUOGLView* view, CDC* pDC, CWnd* pWnd, uint nCtlColor)
    {
        return itm((CWnd*)view, pDC, pWnd, nCtlColor);
    }

    internal static unsafe int OnSetArrowCursor(CCCUOGLView* view)
    {
        // 32512 is the Win32 IDC_ARROW identifier. With a null instance handle, LoadCursorW loads
        // the system arrow cursor, which then becomes the current cursor.
        SetCursor(LoadCursorW(0L, 32512L));
        return 0;
    }

    internal static unsafe void OnRightButtonDown(CCCUOGLView* view, uint nFlags, CPoint point)
    {
        ftd(view, nFlags, point);
        iyd((CWnd*)view);
    }

    internal static unsafe void OnRightButtonUp(CCCUOGLView* view, uint nFlags, CPoint point)
    {
        fte(view, nFlags, point);
        iyd((CWnd*)view);
    }

    /// <summary>
    /// Passes message, wParam and lParam unchanged to isj on the view's CWnd base and returns its
    /// result as-is.
    /// </summary>
    internal static unsafe long ForwardWindowMessage(CCCUOGLView* view, uint message, ulong wParam, long lParam)
    {
        return isj((CWnd*)view, message, wParam, lParam);
    }

    internal static unsafe void ApplyToothAction(CCCUOGLView* view, ToothBaseAction pAction)
    {
    }

    /// <summary>
    /// Runs isf on the model, then frees its memory only when bit 0 of flags is set. For example,
    /// flags 1 destroys and frees the model, while flags 0 only runs isf. The same address is
    /// returned in both cases, so callers must not use it after a call with bit 0 set.
    /// </summary>
    internal static unsafe void* DestroyPqpModel(PQP_Model* model, uint flags)
    {
        isf(model);
        if ((flags & 1u) != 0u)
        {
            delete(model);
        }

        return model;
    }

    internal static unsafe long HandleDefaultCommand(CCCUOGLView* view, ulong wParam, long lParam)
    {
        return 0;
    }

    internal static unsafe void OnWindowPosChanged(CCCUOGLView* view, tagWINDOWPOS* lpwndpos)
    {
        iyd((CWnd*)view);
    }

    /// <summary>
    /// Copies only the first 8 bytes, the iterator's position pointer, from source into destination
    /// and returns destination. The other CopyIterator helpers here work the same way.
    /// </summary>
    internal static unsafe StdIteratorHe* CopyIteratorAy(StdIteratorAy* source, StdIteratorHe* destination)
    {
        *(long*)destination = *(long*)source;
        return destination;
    }

    internal static unsafe StdIteratorAg* CopyIteratorAz(StdIteratorAz* source, StdIteratorAg* destination)
    {
        *(long*)destination = *(long*)source;
        return destination;
    }

    /// <summary>
    /// Returns the address of element _Pos in an 8-byte stride buffer, so _Pos 3 gives the buffer
    /// base plus 24.
    /// </summary>
    internal static unsafe double* GetIzElementAt(StdVectorIz* vector, ulong _Pos)
    {
        return (double*)((long)(_Pos * 8) + *(long*)vector);
    }

    /// <summary>
    /// Two iterators are equal when their first 8 bytes, the position pointers, match. Nothing else
    /// in the iterator is compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualAi(StdIteratorAi* left, StdIteratorAi* _Right)
    {
        return *(long*)left == *(long*)_Right;
    }

    internal static unsafe void ClearFloatVector(StdFloatVector* vector)
    {
        gdn(vector);
    }

    internal static unsafe float* GetFloatAt(StdFloatVector* vector, ulong _Pos)
    {
        return (float*)((long)(_Pos * 4) + *(long*)vector);
    }

    /// <summary>
    /// Elements are 128 bytes apart, so _Pos 2 gives the buffer base plus 256.
    /// </summary>
    internal static unsafe SupportPoint* GetSupportPointAt(StdSupportPointVector* vector, ulong _Pos)
    {
        return (SupportPoint*)((long)(_Pos * 128) + *(long*)vector);
    }

    /// <summary>
    /// Uses a 248-byte stride: _Pos 1 is 248 bytes past the base and _Pos 2 is 496.
    /// </summary>
    internal static unsafe C3DSupportPara* GetC3DSupportParaAt(StdC3DSupportParaVector* vector, ulong _Pos)
    {
        return (C3DSupportPara*)((long)(_Pos * 248) + *(long*)vector);
    }

    /// <summary>
    /// Uses a 60-byte stride, so _Pos 5 gives the base plus 300. Element addresses are only 4-byte
    /// aligned when the base is.
    /// </summary>
    internal static unsafe BeamInfo* GetBeamInfoAt(StdBeamInfoVector* vector, ulong _Pos)
    {
        return (BeamInfo*)((long)(_Pos * 60) + *(long*)vector);
    }

    internal static unsafe void ClearFuVector(StdFuVector* vector)
    {
        gdt(vector);
    }

    internal static unsafe AtlElement* GetAtlElementAt(StdAtlElementVector* vector, ulong _Pos)
    {
        return (AtlElement*)((long)(_Pos * 8) + *(long*)vector);
    }

    internal static unsafe StdIteratorNh* CopyIteratorFi(StdIteratorFi* source, StdIteratorNh* destination)
    {
        *(long*)destination = *(long*)source;
        return (StdIteratorNh*)destination;
    }

    /// <summary>
    /// Asks gdw to insert a count of one copy of *_Val at _Where. The iterator written into result
    /// is returned as the same pointer, so the caller's result storage must stay valid.
    /// </summary>
    internal static unsafe StdIteratorNh* InsertResinConfig(StdIteratorFi* list, StdIteratorNh* result, StdInsertPositionFi _Where, ResinConfig* _Val)
    {
        gdw(list, result, _Where, 1ul, _Val);
        return (StdIteratorNh*)result;
    }

    internal static unsafe StdIteratorNi* CopyIteratorFj(StdIteratorFj* source, StdIteratorNi* destination)
    {
        *(long*)destination = *(long*)source;
        return (StdIteratorNi*)destination;
    }

    internal static unsafe StdIteratorNi* InsertBrandConfig(StdIteratorFj* list, StdIteratorNi* result, StdInsertPositionFj _Where, BrandConfig* _Val)
    {
        gdx(list, result, _Where, 1ul, _Val);
        return (StdIteratorNi*)result;
    }

    internal static unsafe MultiSliceConfig* GetMultiSliceConfigAt(StdMultiSliceConfigVector* vector, ulong _Pos)
    {
        return (MultiSliceConfig*)((long)(_Pos * 32) + *(long*)vector);
    }

    internal static unsafe StdIteratorNj* CopyIteratorJs(StdIteratorJs* source, StdIteratorNj* destination)
    {
        *(long*)destination = *(long*)source;
        return (StdIteratorNj*)destination;
    }

    internal static unsafe void ClearCP3DObjVector(StdCP3DObjVector* vector)
    {
        geh(vector);
    }

    internal static unsafe StdIteratorNd* CopyIteratorNd(StdCP3DObjVector* source, StdIteratorNd* destination)
    {
        *(long*)destination = *(long*)source;
        return (StdIteratorNd*)destination;
    }

    /// <summary>
    /// Uses a 744-byte stride: _Pos 2 is 1488 bytes past the buffer base.
    /// </summary>
    internal static unsafe CP3DObj* GetCP3DObjAt(StdCP3DObjVector* vector, ulong _Pos)
    {
        return (CP3DObj*)((long)(_Pos * 744) + *(long*)vector);
    }

    /// <summary>
    /// Inserts exactly one copy of *_Val at _Where through gei. Element addresses taken earlier
    /// with GetCP3DObjAt may no longer be valid once the buffer changes.
    /// </summary>
    internal static unsafe StdIteratorNd* InsertCP3DObj(StdCP3DObjVector* vector, StdIteratorNd* result, StdInsertPositionNd _Where, CP3DObj* _Val)
    {
        gei(vector, result, _Where, 1ul, _Val);
        return (StdIteratorNd*)result;
    }

    /// <summary>
    /// Indexes a 1600-byte stride: _Pos 3 gives the base plus 4800.
    /// </summary>
    internal static unsafe std3Dprit* GetStd3DPritAt(Token* vector, ulong _Pos)
    {
        return (std3Dprit*)((long)(_Pos * 1600) + *(long*)vector);
    }

    internal static unsafe void ClearFcVector(StdFcVector* vector)
    {
        gep(vector);
    }

    internal static unsafe Anchor* GetFcElementAt(StdFcVector* vector, ulong _Pos)
    {
        return (Anchor*)((long)(_Pos * 24) + *(long*)vector);
    }

    /// <summary>
    /// Each element is 24 bytes; GetNoElementAt below uses the same stride on the same Ticket type.
    /// </summary>
    internal static unsafe Ticket* GetNnElementAt(Segment* vector, ulong _Pos)
    {
        return (Ticket*)((long)(_Pos * 24) + *(long*)vector);
    }

    internal static unsafe Handle* GetFdElementAt(Probe* vector, ulong _Pos)
    {
        return (Handle*)((long)(_Pos * 24) + *(long*)vector);
    }

    internal static unsafe void ClearSelectedPointVector(StdSelectedPointVector* vector)
    {
        gex(vector);
    }

    internal static unsafe SelectedPoint* GetSelectedPointAt(StdSelectedPointVector* vector, ulong _Pos)
    {
        return (SelectedPoint*)((long)(_Pos * 56) + *(long*)vector);
    }

    internal static unsafe void ClearCPointVector(StdCPointVector* vector)
    {
        gfd(vector);
    }

    internal static unsafe CPoint* GetCPointAt(StdCPointVector* vector, ulong _Pos)
    {
        return (CPoint*)((long)(_Pos * 8) + *(long*)vector);
    }

    internal static unsafe void ClearNaVector(Handle* vector)
    {
        gfi(vector);
    }

    internal static unsafe StdIteratorNa* CopyIteratorNa(Handle* source, StdIteratorNa* destination)
    {
        *(long*)destination = *(long*)source;
        return (StdIteratorNa*)destination;
    }

    internal static unsafe StdIteratorAz* GetNaElementAt(Handle* vector, ulong _Pos)
    {
        return (StdIteratorAz*)((long)(_Pos * 24) + *(long*)vector);
    }

    /// <summary>
    /// Reads the handle from the slot's first 8 bytes and casts its Target to C3DP_View. A Target
    /// of another type throws InvalidCastException. A slot zeroed by a Free helper cannot be turned
    /// back into a handle, so it must not be read. Every Get...FromHandle method below follows this
    /// pattern with its own target type.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WPFUI.C3DP_View GetC3DPViewFromHandle(OpaqueRecord07* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.C3DP_View)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Dlg_objects GetDlgObjectsFromHandle(OpaqueRecord18* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Dlg_objects)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Dlg_layout GetDlgLayoutFromHandle(OpaqueRecord14* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Dlg_layout)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.emDlg_buildBase GetDlgBuildBaseFromHandle(DlgBuildBaseHandle* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.emDlg_buildBase)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.emDlg_buildAbut GetDlgBuildAboutFromHandle(DlgBuildAboutHandle* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.emDlg_buildAbut)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.emDlg_makeEmodel GetDlgMakeEmodelFromHandle(DlgMakeEmodelHandle* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.emDlg_makeEmodel)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Dlg_hollow GetDlgHollowFromHandle(OpaqueRecord13* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Dlg_hollow)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Dlg_text GetDlgTextFromHandle(OpaqueRecord25* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Dlg_text)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Dlg_advMove GetDlgAdvMoveFromHandle(OpaqueRecord11* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Dlg_advMove)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_layout4 GetForm1DlgLayout4FromHandle(OpaqueRecord49* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_layout4)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_size4 GetForm1DlgSize4FromHandle(OpaqueRecord57* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_size4)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_orient4 GetForm1DlgOrient4FromHandle(OpaqueRecord53* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_orient4)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_C3DP_View4 GetForm1C3DPView4FromHandle(OpaqueRecord28* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_C3DP_View4)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_print4 GetForm1DlgPrint4FromHandle(OpaqueRecord54* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_print4)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_progress4 GetForm1DlgProgress4FromHandle(OpaqueRecord55* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_progress4)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_PrintParameter GetForm1DlgPrintParameterFromHandle(OpaqueRecord42* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_PrintParameter)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_PrintParameterCommon GetForm1DlgPrintParameterCommonFromHandle(OpaqueRecord43* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_PrintParameterCommon)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_supports_edit4 GetForm1DlgSupportsEdit4FromHandle(OpaqueRecord59* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_supports_edit4)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_Upload4 GetForm1DlgUpload4FromHandle(OpaqueRecord48* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_Upload4)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_Text4 GetForm1DlgText4FromHandle(OpaqueRecord46* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_Text4)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_HollowHole4 GetForm1DlgHollowHole4FromHandle(OpaqueRecord37* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_HollowHole4)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_AddHole4 GetForm1DlgAddHole4FromHandle(OpaqueRecord31* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_AddHole4)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_move4 GetForm1DlgMove4FromHandle(OpaqueRecord51* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_move4)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_AddBeam4 GetForm1DlgAddBeam4FromHandle(OpaqueRecord30* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_AddBeam4)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_EModel_Trimming4 GetForm1DlgEModelTrimming4FromHandle(OpaqueRecord34* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_EModel_Trimming4)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_progress_cancel4 GetForm1DlgProgressCancel4FromHandle(OpaqueRecord56* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_progress_cancel4)((GCHandle)pointer).Target;
    }

    /// <summary>
    /// Because WpfLanguageStruct is read through Target and cast back, a struct target comes back
    /// as a copy. Changes to the returned value do not reach the boxed object.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WPFUI.WpfLanguageStruct GetWpfLanguageFromHandle(SpareHandle* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.WpfLanguageStruct)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.W_MessageBox GetMessageBoxFromHandle(MessageBoxHandle* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.W_MessageBox)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_OutputResult4 GetForm1DlgOutputResult4FromHandle(OpaqueRecord40* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_OutputResult4)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_Copy4 GetForm1DlgCopy4FromHandle(OpaqueRecord33* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_Copy4)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_ToothBase4 GetForm1DlgToothBase4FromHandle(OpaqueRecord47* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_ToothBase4)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_StackModel4 GetForm1DlgStackModel4FromHandle(OpaqueRecord44* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_StackModel4)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_SupTootips4 GetForm1DlgSupTootips4FromHandle(OpaqueRecord45* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_SupTootips4)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_PlaneCut4 GetForm1DlgPlaneCut4FromHandle(OpaqueRecord41* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_PlaneCut4)((GCHandle)pointer).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_Measure4 GetForm1DlgMeasure4FromHandle(OpaqueRecord39* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.Form1_Dlg_Measure4)((GCHandle)pointer).Target;
    }

    internal static unsafe void ClearPgVector(StdPgVector* vector)
    {
        gfj(vector);
    }

    internal static unsafe void ClearBEdgeVector(StdBEdgeVector* vector)
    {
        gfl(vector);
    }

    internal static unsafe BEdge* GetBEdgeAt(StdBEdgeVector* vector, ulong _Pos)
    {
        return (BEdge*)((long)(_Pos * 8) + *(long*)vector);
    }

    internal static unsafe void ClearPiVector(Slot* vector)
    {
        gfn(vector);
    }

    internal static unsafe StdIteratorPj* GetPjAt(Slot* vector, ulong _Pos)
    {
        // Elements are 16 bytes apart, so _Pos 4 gives the base plus 64. Each element is an
        // iterator that CopyIteratorPj and GetPkPointer can then work with.
        return (StdIteratorPj*)((long)(_Pos * 16) + *(long*)vector);
    }

    internal static unsafe StdIteratorPk* CopyIteratorPj(StdIteratorPj* source, StdIteratorPk* destination)
    {
        *(long*)destination = *(long*)source;
        return (StdIteratorPk*)destination;
    }

    /// <summary>
    /// Returns the node pointer stored in the iterator plus 16, so a node at offset N yields its
    /// BEdge at N + 16. This is not an index into a contiguous buffer.
    /// </summary>
    internal static unsafe BEdge* GetPkPointer(StdIteratorPk* iterator)
    {
        return (BEdge*)(*(long*)iterator + 16L);
    }

    /// <summary>
    /// Compares only the first 8 bytes of each operand; IsEqualMs below is its exact negation.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualMs(StdEqualityMs* left, StdEqualityMs* _Right)
    {
        return *(long*)left != *(long*)_Right;
    }

    /// <summary>
    /// Frees the GCHandle held in the slot and then zeroes the slot. The zero marks the slot as
    /// empty, so code that checks for zero will not reuse a released handle. Freeing the same
    /// handle twice is still not allowed.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeCamAirSpecHandle(OpaqueRecord08* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        ((GCHandle)pointer).Free();
        *(long*)handle = 0;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.CAMairSpec GetCamAirSpec(OpaqueRecord08* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.CAMairSpec)((GCHandle)pointer).Target;
    }

    internal static unsafe void ClearPmVector(StdNes2DtMatrixVector* vector)
    {
        gft(vector);
    }

    internal static unsafe void ClearPnVector(StdSupportPointPtrVector* vector)
    {
        gfv(vector);
    }

    internal static unsafe SupportPoint** GetSupportPointPtrAt(StdSupportPointPtrVector* vector, ulong _Pos)
    {
        return (SupportPoint**)((long)(_Pos * 8) + *(long*)vector);
    }

    /// <summary>
    /// Allocates a normal (strong) GCHandle, which keeps t reachable until the handle is freed, and
    /// stores the handle's value in the slot. Any handle already in the slot is overwritten, so it
    /// must be freed first or it stays allocated.
    /// </summary>
    internal static unsafe SupConfigHandle* CreateSupConfigHandle(SupConfigHandle* handle, WPFUI.SupConfig t)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(t);
        *(long*)handle = (long)pointer.ToPointer();
        return handle;
    }

    /// <summary>
    /// Allocates a second handle to the same managed object held by r, without cloning the object.
    /// Changes made through either handle affect the shared SupConfig, and each handle must be
    /// freed on its own with FreeSupConfigHandle.
    /// </summary>
    internal static unsafe SupConfigHandle* CopySupConfigHandle(SupConfigHandle* handle, SupConfigHandle* r)
    {
        IntPtr source = new System.IntPtr(value: *(long*)r);
        GCHandle sourceHandle = (GCHandle)source;
        IntPtr copy = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
        *(long*)handle = (long)copy.ToPointer();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeSupConfigHandle(SupConfigHandle* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        ((GCHandle)pointer).Free();
        *(long*)handle = 0;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.SupConfig GetSupConfig(SupConfigHandle* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.SupConfig)((GCHandle)pointer).Target;
    }

    /// <summary>
    /// Zeroes the iterator's position pointer, leaving it pointing nowhere.
    /// </summary>
    internal static unsafe StdIteratorNj* ResetNjIterator(StdIteratorNj* iterator)
    {
        *(long*)iterator = 0;
        return (StdIteratorNj*)iterator;
    }

    /// <summary>
    /// Each element is itself a 24-byte Point2d container. Pass the result to GetPoint2dAt to reach
    /// an individual point: element 1 starts 24 bytes past the base.
    /// </summary>
    internal static unsafe StdPoint2dVector* GetNoElementAt(Ticket* vector, ulong _Pos)
    {
        return (StdPoint2dVector*)((long)(_Pos * 24) + *(long*)vector);
    }

    internal static unsafe Point2d* GetPoint2dAt(StdPoint2dVector* vector, ulong _Pos)
    {
        // Points are 8 bytes apart, so _Pos 2 gives the inner buffer base plus 16.
        return (Point2d*)((long)(_Pos * 8) + *(long*)vector);
    }

    internal static unsafe void ClearNmVector(Anchor* vector)
    {
        gga(vector);
    }

    /// <summary>
    /// Releases the LoadLanguage handle and then zeroes the slot, the same contract as
    /// FreeSupConfigHandle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeLoadLanguageHandle(LoadLanguageHandle* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        ((GCHandle)pointer).Free();
        *(long*)handle = 0;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.LoadLanguage GetLoadLanguage(LoadLanguageHandle* handle)
    {
        IntPtr pointer = new System.IntPtr(value: *(long*)handle);
        return (WPFUI.LoadLanguage)((GCHandle)pointer).Target;
    }

    internal static unsafe StdIteratorMx* CopyIteratorPs(StdIteratorPs* source, StdIteratorMx* destination)
    {
        *(long*)destination = *(long*)source;
        return (StdIteratorMx*)destination;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualMu(StdEqualityMu* left, StdEqualityMu* _Right)
    {
        return *(long*)left == *(long*)_Right;
    }

    internal static unsafe void ClearPvVector(StdPvVector* vector)
    {
        ggj(vector);
    }

    internal static unsafe void ClearLjVector(Bucket* vector)
    {
        ggl(vector);
    }

    internal static unsafe void ClearPxVector(StdPxVector* vector)
    {
        ggo(vector);
    }

    internal static unsafe void ClearPyVector(Marker* vector)
    {
        ggp(vector);
    }

    /// <summary>
    /// Uses a 24-byte stride, the same one GetNaElementAt and GetFcElementAt use.
    /// </summary>
    internal static unsafe StdBaElement* GetBaAt(Marker* vector, ulong _Pos)
    {
        return (StdBaElement*)((long)(_Pos * 24) + *(long*)vector);
    }

    internal static unsafe void ClearPzVector(StdPzVector* vector)
    {
        ggq(vector);
    }

    /// <summary>
    /// Deletes the object whose address sits in the owner's first 8 bytes but leaves that address
    /// in place. The owner must not be used or deleted again afterwards. DeleteQb through DeleteQh
    /// below work the same way.
    /// </summary>
    internal static unsafe void DeleteQa(StdOwnedQa* owner)
    {
        delete((void*)(*(long*)owner));
    }

    internal static unsafe void DeleteQb(StdOwnedQb* owner)
    {
        delete((void*)(*(long*)owner));
    }

    internal static unsafe void DeleteQc(StdOwnedQc* owner)
    {
        delete((void*)(*(long*)owner));
    }

    internal static unsafe void DeleteQd(StdOwnedQd* owner)
    {
        delete((void*)(*(long*)owner));
    }

    internal static unsafe void DeleteQe(StdOwnedQe* owner)
    {
        delete((void*)(*(long*)owner));
    }

    internal static unsafe StdIteratorMz* CopyIteratorNk(StdIteratorNk* source, StdIteratorMz* destination)
    {
        *(long*)destination = *(long*)source;
        return (StdIteratorMz*)destination;
    }

    internal static unsafe void DeleteQh(StdOwnedQh* owner)
    {
        delete((void*)(*(long*)owner));
    }

    internal static unsafe void ClearHoleCylinderRange(StdHoleCylinderVector* vector, HoleCylinderInfo* _First, HoleCylinderInfo* _Last)
    {
    }

    internal static unsafe void ClearCPointRange(StdCPointVector* vector, CPoint* _First, CPoint* _Last)
    {
    }

    /// <summary>
    /// Copies an Pj iterator's position pointer into a Qu iterator, the same 8-byte copy the other
    /// CopyIterator helpers use.
    /// </summary>
    internal static unsafe StdIteratorQu* CopyQuFromPj(StdIteratorPj* source, StdIteratorQu* destination)
    {
        *(long*)destination = *(long*)source;
        return (StdIteratorQu*)destination;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualMs(StdEqualityMs* left, StdEqualityMs* _Right)
    {
        return *(long*)left == *(long*)_Right;
    }

    internal static unsafe void ClearNes2DtMatrixRange(StdNes2DtMatrixVector* vector, Nes2DtMatrix* _First, Nes2DtMatrix* _Last)
    {
    }
}
