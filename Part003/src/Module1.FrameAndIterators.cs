/*
 * Provides small static helpers for Module1: iterator setters and equality checks that work on
 * pointer-sized values, node and buffer release forwarders, typed range-copy wrappers,
 * integer-exponent power functions, an overflow-checked add, GCHandle accessors that recover WPFUI
 * objects from a stored handle value, and MFC frame, view and dialog handlers and factories. Many
 * helpers treat the first eight bytes of a struct as one 64-bit value and read or write it through
 * a long pointer. The GCHandle helpers share one layout: the handle struct holds a GCHandle as an
 * IntPtr, every getter rebuilds it with GCHandle.FromIntPtr, and FreeGcHandle zeroes the stored
 * value after freeing it. The only shared mutable state is the main frame's cached background
 * brush, created on the first colour request.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqualPointersPu(std.pu* left, std.pu* _Right)
    {
        // Compares the first eight bytes of each object as one 64-bit value, so two wrappers that
        // hold the same stored pointer compare equal whatever the rest of their contents is.
        return *(long*)left == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqualPointersMp(std.mp* left, std.mp* _Right)
    {
        // Uses the same 64-bit comparison as AreEqualPointersPu, applied to the mp wrapper.
        return *(long*)left == *(long*)_Right;
    }

    internal static unsafe void FreeListHeadNode(StdOwnedQh* owner, std.qg* _Pnode)
    {
        // Releases just the node; nothing here updates the owner's links or element count.
        delete(_Pnode);
    }

    internal static unsafe void FreeMapNode(std.qv* owner, std.qx* _Pnode)
    {
        delete(_Pnode);
    }

    internal static unsafe std.mm* SetContainerIteratorAz(std.mm* iterator, StdIteratorAz* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)iterator = (long)_Parg;
        return iterator;
    }

    internal static unsafe void FreeSetNodeRg(std.re* owner, std.rg* _Pnode)
    {
        delete(_Pnode);
    }

    internal static unsafe void FreeListNodeRj(StdOwnedQd* owner, std.rj* _Pnode)
    {
        delete(_Pnode);
    }

    internal static unsafe void FreeSetHeadNode(std.rh* owner, std.rj* _Pnode)
    {
        delete(_Pnode);
    }

    internal static unsafe std.md* SetSlicePointIterator(std.md* iterator, SlicePoint* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)iterator = (long)_Parg;
        return iterator;
    }

    internal static unsafe StdInsertPositionNd* SetCP3DObjIterator(StdInsertPositionNd* iterator, CP3DObj* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)iterator = (long)_Parg;
        return iterator;
    }

    internal static unsafe std.mt* SetListIterator(std.mt* iterator, std.qx* _Pnode, std.qw* _Plist)
    {
        *(long*)iterator = (long)_Pnode;
        return iterator;
    }

    internal static unsafe std.rs* SetSetIterator(std.rs* iterator, std.rg* _Pnode, std.rf* _Plist)
    {
        *(long*)iterator = (long)_Pnode;
        return iterator;
    }

    internal static unsafe std.my* SetTreeIterator(std.my* iterator, std.rj* _Pnode, std.ri* _Plist)
    {
        *(long*)iterator = (long)_Pnode;
        return iterator;
    }

    internal static unsafe std.mo* SetMapIterator(std.mo* iterator, std.qg* _Pnode, std.qi* _Plist)
    {
        *(long*)iterator = (long)_Pnode;
        return iterator;
    }

    internal static unsafe void ClearKdBuffer(kd* buffer)
    {
        // ClearKdBuffer and ClearRuBuffer pass the same fixed 0 and -1 arguments to their helper,
        // and only the helper differs.
        gkq(buffer, 0L, -1L);
    }

    internal static unsafe void ClearRuBuffer(ru* buffer)
    {
        gky(buffer, 0L, -1L);
    }

    internal static unsafe void DeallocateFloatRange(float* _First, float* _Last, std.qf* _Al)
    {
    }

    internal static unsafe void DeallocateNcRange(StdPoint2dVector** _First, StdPoint2dVector** _Last, std.rb* _Al)
    {
    }

    internal static unsafe std.lq* CopyToLq(Chunk* source, std.lq* destination)
    {
        *(long*)destination = *(long*)source;
        return destination;
    }

    internal static unsafe std.rw* CopyToRw(StdIteratorPs* source, std.rw* destination)
    {
        *(long*)destination = *(long*)source;
        return destination;
    }

    internal static unsafe void DeallocateIntBuffer(std.be* _Al, int* _Ptr)
    {
    }

    internal static unsafe StdIteratorAz* CopyAzRange(StdIteratorAz* _First, StdIteratorAz* _Last, StdIteratorAz* _Dest, std.qq* _Al)
    {
        // CopyAzRange and CopyAzRangeChecked make identical calls, so they behave the same; the
        // iterator tag argument picks the non-scalar overload.
        return gog(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe ResinConfig* CopyResinConfigRange2(ResinConfig* _First, ResinConfig* _Last, ResinConfig* _Dest, std.fz* _Al)
    {
        return goi(_First, _Last, _Dest, _Al, 0L, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe CP3DObj* CopyCP3DObjRange(CP3DObj* _First, CP3DObj* _Last, CP3DObj* _Dest, std.qj* _Al)
    {
        return gok(_First, _Last, _Dest, _Al, 0L, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe StdIteratorAz* CopyAzRangeChecked(StdIteratorAz* _First, StdIteratorAz* _Last, StdIteratorAz* _Dest, std.qq* _Al)
    {
        return gog(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe SlicePoint* CopySlicePointRange(SlicePoint* _First, SlicePoint* _Last, SlicePoint* _Dest, std.rk* _Al)
    {
        // Goes through goh, while CopySlicePointRangeChecked calls gpg with an extra 0 argument,
        // so the two SlicePoint copies do not share a path.
        return goh(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe ResinConfig* CopyResinConfigRangeChecked(ResinConfig* _First, ResinConfig* _Last, ResinConfig* _Dest, std.fz* _Al)
    {
        return goi(_First, _Last, _Dest, _Al, 0L, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe BrandConfig* CopyBrandConfigRange2(BrandConfig* _First, BrandConfig* _Last, BrandConfig* _Dest, std.ga* _Al)
    {
        return goj(_First, _Last, _Dest, _Al, 0L, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe CP3DObj* CopyCP3DObjRangeChecked(CP3DObj* _First, CP3DObj* _Last, CP3DObj* _Dest, std.qj* _Al)
    {
        return gok(_First, _Last, _Dest, _Al, 0L, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe PTriangle* CopyPTriangleRange(PTriangle* _First, PTriangle* _Last, PTriangle* _Dest, std.bj* _Al)
    {
        return gol(_First, _Last, _Dest, _Al, 0L, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe ExposureConfig* CopyExposureConfigRange2(ExposureConfig* _First, ExposureConfig* _Last, ExposureConfig* _Dest, std.fy* _Al)
    {
        return gos(_First, _Last, _Dest, _Al, 0L, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe StdIteratorAz* ConstructAzRange(StdIteratorAz* _First, StdIteratorAz* _Last, StdIteratorAz* _Dest, std.qq* _Al)
    {
        return gpb(_First, _Last, _Dest, _Al, 0L, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe SlicePoint* CopySlicePointRangeChecked(SlicePoint* _First, SlicePoint* _Last, SlicePoint* _Dest, std.rk* _Al)
    {
        return gpg(_First, _Last, _Dest, _Al, 0L, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe void SortThreeInts(int* _First, int* _Mid, int* _Last, std.mv _Pred)
    {
        // Orders the three values in place with at most three swaps. Example: 3,1,2 becomes 1,3,2
        // after the first swap; then 2 < 3 moves 3 to the end and 2 to the middle, and 2 < 1
        // fails, leaving 1,2,3.
        int mid = *_Mid;
        int first = *_First;
        if (mid < first)
        {
            *_Mid = first;
            *_First = mid;
        }
        int last = *_Last;
        if (last < *_Mid)
        {
            *_Last = *_Mid;
            *_Mid = last;
            // first is read again because the first swap may have changed *_First.
            first = *_First;
            if (last < first)
            {
                *_Mid = first;
                *_First = last;
            }
        }
    }

    internal static double PowDouble(double _X, int _Y)
    {
        // Exponentiation by squaring on the exponent's magnitude. Negating int.MinValue wraps to
        // int.MinValue, and its cast to uint gives 2147483648, which is still the correct
        // magnitude.
        uint exponent = _Y >= 0 ? (uint)_Y : (uint)(-_Y);
        double result = 1d;
        while (true)
        {
            // Example for _X = 2, _Y = 5 (binary 101): bit 1 gives result 2, and _X becomes 4; bit
            // 0 is skipped, and _X becomes 16; the last bit 1 gives result 32, and the exponent
            // reaches 0.
            if ((exponent & 1u) != 0u)
            {
                result = result * _X;
            }
            exponent = exponent >> 1;
            // Stops before squaring once no bits remain, so _X is never squared after the last
            // multiplication that uses it. An exponent of 0 exits on the first pass and returns 1.
            if (exponent == 0u)
            {
                break;
            }
            _X = _X * _X;
        }
        // A negative exponent inverts the product, so _X = 2 and _Y = -2 give 1/4 = 0.25. Under
        // IEEE rules, _X = 0 with a negative _Y yields positive infinity.
        return _Y < 0 ? 1d / result : result;
    }

    internal static float PowFloat(float _X, int _Y)
    {
        uint exponent = _Y >= 0 ? (uint)_Y : (uint)(-_Y);
        float result = 1f;
        while (true)
        {
            if ((exponent & 1u) != 0u)
            {
                // Each multiply runs in double and is rounded back to float, so every step rounds
                // once to float precision.
                result = (float)((double)result * (double)_X);
            }
            exponent = exponent >> 1;
            if (exponent == 0u)
            {
                break;
            }
            double square = _X;
            _X = (float)(square * square);
        }
        return _Y < 0 ? (float)(1d / result) : result;
    }

    internal static ulong CheckedAddUlong(ulong tLeft, ulong tRight)
    {
        ulong sum = 0;
        // Tests for room before adding, so ulong arithmetic cannot wrap. Example: tLeft =
        // ulong.MaxValue - 1 leaves room for 1, so tRight = 2 takes the error branch.
        if (ulong.MaxValue - tLeft >= tRight)
        {
            sum = tLeft + tRight;
        }
        else
        {
            // Hands a fixed error code to ThrowHresultError; if that call returns, the method
            // returns 0.
            ThrowHresultError(-2147024362);
        }
        return sum;
    }

    internal static unsafe void ReleaseAtlSs(ATL.ss* value)
    {
    }

    internal static unsafe void FreeGdiplusMemory(void* in_pVoid)
    {
        GdipFree(in_pVoid);
    }

    internal static float sin(float _X)
    {
        // The float is widened to double for Math.Sin, and the result is narrowed back, so the
        // value has float precision.
        return (float)Math.Sin(_X);
    }

    internal static float cos(float _X)
    {
        return (float)Math.Cos(_X);
    }

    internal static unsafe void OnNoOpWndMouseA(CWnd* window, uint nFlags, CPoint point)
    {
        iyd(window);
    }

    internal static unsafe void OnNoOpWndMouseB(CWnd* window, uint nFlags, CPoint point)
    {
        iyd(window);
    }

    internal static int abs(int _X)
    {
        // Math.Abs throws OverflowException for int.MinValue, because its magnitude has no int
        // value.
        return Math.Abs(_X);
    }

    internal static unsafe int ShowMessageBox(CWnd* window, char* lpszText, char* lpszCaption, uint nType)
    {
        return iyf(window, lpszText, lpszCaption, nType);
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Dlg_supports GetDlgSupports(OpaqueRecord24* handle)
    {
        // The handle's first eight bytes must hold a live GCHandle. FromIntPtr throws on zero, and
        // the cast throws InvalidCastException if the target is of another type.
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (WPFUI.Dlg_supports)gcHandle.Target;
    }

    internal static unsafe void OnDestroyCccuoglView(CCCUOGLView* view)
    {
    }

    internal static unsafe StdIteratorHe* InsertOneAtIterator(StdIteratorAy* vector, StdIteratorHe* result, StdIteratorAi _Where, int* _Val)
    {
        // Passes a count of 1, so one copy of *_Val goes in before _Where. The resulting iterator
        // is written into result, which is also returned.
        guu(vector, result, _Where, 1ul, _Val);
        return result;
    }

    internal static unsafe void ClearThBuffer(std.th* buffer)
    {
        gvb(buffer);
    }

    internal static unsafe PSegment* GetPSegmentAt(std.th* buffer, ulong _Pos)
    {
        // Adds _Pos times the 20-byte element size to the base pointer held in the buffer's first
        // eight bytes; _Pos 3 gives the address 60 bytes past the base. _Pos must lie within the
        // stored elements.
        return (PSegment*)((long)(_Pos * 20ul) + *(long*)buffer);
    }

    internal static unsafe void ClearTiBuffer(Stamp* buffer)
    {
        gvc(buffer);
    }

    internal static unsafe StdVectorIz* GetIzAt(Stamp* buffer, ulong _Pos)
    {
        // Uses the same indexing as GetPSegmentAt with a 24-byte stride, so _Pos 2 addresses the
        // element 48 bytes past the base.
        return (StdVectorIz*)((long)(_Pos * 24ul) + *(long*)buffer);
    }

    internal static unsafe std.tj* CopyPqToTj(std.pq* source, std.tj* destination)
    {
        *(long*)destination = *(long*)source;
        return destination;
    }

    internal static unsafe void ReleaseCryptography(CCryptography* cryptography)
    {
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeGcHandle(OpaqueRecord03* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        // After this, the handle must not be freed again or passed to any of the getters.
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.AesObject GetAesObject(OpaqueRecord03* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (WPFUI.AesObject)gcHandle.Target;
    }

    internal static unsafe void OnSplitterInit(CMySplitterWnd* splitter)
    {
        izf((CSplitterWndEx*)splitter);
    }

    internal static unsafe AFX_MSGMAP* GetSplitterMessageMap(CMySplitterWnd* splitter)
    {
        return gwd();
    }

    internal static unsafe void OnSplitterSize(CMySplitterWnd* splitter, uint nType, int cx, int cy)
    {
        iza((CSplitterWnd*)splitter, nType, cx, cy);
    }

    internal static unsafe CRuntimeClass* GetRuntimeClassMain()
    {
        return iyr();
    }

    internal static unsafe AFX_MSGMAP* GetSectionViewMessageMap(CSectionView* view)
    {
        return gxa();
    }

    internal static unsafe int OnSectionViewCreate(CSectionView* view, tagCREATESTRUCTW* cs)
    {
        return iym((CView*)view, cs);
    }

    internal static unsafe void OnSectionViewMouseA(CSectionView* view, uint nFlags, CPoint point)
    {
        iyd((CWnd*)view);
    }

    internal static unsafe void OnSectionViewMouseB(CSectionView* view, uint nFlags, CPoint point)
    {
        iyd((CWnd*)view);
    }

    internal static unsafe void OnSectionViewMouseC(CSectionView* view, uint nFlags, CPoint point)
    {
        iyd((CWnd*)view);
    }

    internal static unsafe void OnSectionViewMouseD(CSectionView* view, uint nFlags, CPoint point)
    {
        iyd((CWnd*)view);
    }

    internal static unsafe CRuntimeClass* GetRuntimeClassDialog()
    {
        return izh();
    }

    internal static unsafe void DoDataExchangePrintPara(CDlgPrintPara* dialog, CDataExchange* pDX)
    {
    }

    internal static unsafe CDongle* AsDongle(CDongle* dongle)
    {
        return dongle;
    }

    internal static unsafe ushort ReadDongleHid(CDongle* dongle, uint HID, byte* buffer)
    {
        // Forwards the HID with fixed 0 and 8 arguments and returns the helper's 16-bit result
        // unchanged.
        return gyn(dongle, HID, 0, 8, buffer);
    }

    internal static unsafe CRuntimeClass* GetRuntimeClassDongle()
    {
        return izh();
    }

    internal static unsafe AFX_MSGMAP* GetLicLoadDlgMessageMap(LicLoadDlg* dialog)
    {
        return gzw();
    }

    internal static unsafe CObject* CreateMainFrame()
    {
        // Takes raw memory of the fixed object size first; construction happens separately in hav.
        CMainFrame* frame = (CMainFrame*)@new(15144ul);
        try
        {
            // A null allocation returns null without running the constructor.
            return (CObject*)(frame != null ? hav(frame) : null);
        }
        catch
        {
            // If construction throws, the raw block is released and the exception is rethrown, so
            // a failed frame does not leak its memory.
            FreeRawMemory(frame);
            throw;
        }
    }

    internal static unsafe CRuntimeClass* GetRuntimeClassMainFrame()
    {
        return jbo();
    }

    internal static unsafe AFX_MSGMAP* GetMainFrameMessageMap(CMainFrame* frame)
    {
        return hau();
    }

    internal static unsafe long OnIdleUpdateMainFrame(CMainFrame* frame, ulong wParam, long lParam)
    {
        // Gets the frame's active view before pumping messages, then passes that view, cast to
        // COpenGLView, to hpe.
        CView* view = iqz((CFrameWnd*)frame);
        DoEvents();
        hpe((COpenGLView*)view);
        // Always reports the idle message as handled.
        return 1L;
    }

    internal static unsafe int OnCreateMainFrame(CMainFrame* frame, tagCREATESTRUCTW* cs)
    {
        // Converts any non-zero result from the base create handler to exactly 1.
        return jar((CFrameWndEx*)frame, cs) != 0 ? 1 : 0;
    }

    internal static unsafe void OnSizeMainFrame(CMainFrame* frame, int x, int y)
    {
        iyd((CWnd*)frame);
        // hbn runs after the base handler, and OnWindowPosChangingMainFrame calls it in the same
        // way with 0.
        hbn(frame, 0u);
    }

    // The main frame's control background brush, made on the first colour request.
    private static unsafe HBRUSH__* mainFrameBrush;

    /// <summary>
    /// Calls the base handler first but returns the shared brush in place of whatever that handler
    /// produced.
    /// </summary>
    internal static unsafe HBRUSH__* OnCtlColorMainFrame(CMainFrame* frame, CDC* pDC, CWnd* pWnd, uint nCtlColor)
    {
        itm((CWnd*)frame, pDC, pWnd, nCtlColor);
        // One brush serves every request, so repaints create no new GDI objects.
        if (mainFrameBrush == null)
        {
            mainFrameBrush = CreateSolidBrush(0x474747u);
        }
        return mainFrameBrush;
    }

    internal static unsafe int OnPreTranslateMainFrame(CMainFrame* frame, tagMSG* pMsg)
    {
        return jah((CWnd*)frame, pMsg);
    }

    internal static unsafe void OnContextMenuMainFrame(CMainFrame* frame, uint nHitTest, CPoint point)
    {
        iyd((CWnd*)frame);
    }

    internal static unsafe void OnNcHitTestMainFrame(CMainFrame* frame, uint nHitTest, CPoint point)
    {
        jaf((CFrameWndEx*)frame, nHitTest, point);
    }

    internal static unsafe void OnShowMainFrame(CMainFrame* frame, int bShow, uint nStatus)
    {
        iyd((CWnd*)frame);
        // The two branches pass the same flag value to isi in swapped argument positions,
        // depending on whether nStatus equals 3.
        if (nStatus == 3u)
        {
            isi((CWnd*)frame, 0x40000u, 0u, 0u);
        }
        else
        {
            isi((CWnd*)frame, 0u, 0x40000u, 0u);
        }
    }

    internal static unsafe void OnWindowPosChangingMainFrame(CMainFrame* frame, tagWINDOWPOS* lpwndpos)
    {
        jab((CFrameWndEx*)frame, lpwndpos);
        // Runs after the base position handler, so hbn sees the position data as the base handler
        // left it.
        hbn(frame, 0u);
    }

    internal static unsafe void OnWindowPosChangedMainFrame(CMainFrame* frame, tagWINDOWPOS* lpwndpos)
    {
        iyd((CWnd*)frame);
    }

    internal static unsafe long ReturnZeroMainFrame(CMainFrame* frame, ulong wParam, long lParam)
    {
        // Returns 0 for every message routed here, whatever its parameters are.
        return 0L;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Dlg_size GetDlgSize(OpaqueRecord22* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (WPFUI.Dlg_size)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Dlg_boolean GetDlgBoolean(OpaqueRecord12* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (WPFUI.Dlg_boolean)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Dlg_orient GetDlgOrient(OpaqueRecord19* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (WPFUI.Dlg_orient)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Dlg_module GetDlgModule(OpaqueRecord16* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (WPFUI.Dlg_module)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Dlg_objInfo GetDlgObjInfo(OpaqueRecord17* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (WPFUI.Dlg_objInfo)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Dlg_SLA GetDlgSla(OpaqueRecord09* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (WPFUI.Dlg_SLA)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_C3DP_MainUp4 GetC3dpMainUp4(OpaqueRecord27* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (WPFUI.Form1_C3DP_MainUp4)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe WPFUI.Form1_Dlg_Head GetDlgHead(OpaqueRecord36* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (WPFUI.Form1_Dlg_Head)gcHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe SpareHandle* SetWpfLanguageStruct(SpareHandle* handle, WPFUI.WpfLanguageStruct t)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        // Replaces the object the existing handle points to, without allocating a new handle, and
        // returns the same handle struct.
        gcHandle.Target = t;
        return handle;
    }

    internal static unsafe int OnDockablePaneQuery(CFrameWndEx* frame, CDockablePane* pane)
    {
        // These frame customisation hooks return fixed answers: 1 for the dockable pane, pane
        // frame and popup menu queries, and 0 for the toolbar button queries.
        return 1;
    }

    internal static unsafe int OnPaneFrameQuery(CFrameWndEx* frame, CPaneFrameWnd* paneFrame)
    {
        return 1;
    }

    internal static unsafe int OnPopupMenuQuery(CFrameWndEx* frame, CMFCPopupMenu* menu, CPane* pane)
    {
        return 1;
    }

    internal static unsafe void OnPopupMenuDraw(CFrameWndEx* frame, CDC* dc, CMFCPopupMenu* menu, CRect* rect)
    {
    }

    internal static unsafe int OnToolBarButtonQuery(CFrameWndEx* frame, CMFCToolBarButton* button, AtlElement* text)
    {
        return 0;
    }

    internal static unsafe int OnToolBarButtonTooltipQuery(CFrameWndEx* frame, CMFCToolBarButton* button, tagTOOLINFOW* toolInfo)
    {
        return 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool x_NoDefaultChar(int nCP)
    {
        // Returns true for the ten listed code pages and for the 57002 to 57011 range; every other
        // value returns false.
        switch (nCP)
        {
            case 65000:
            case 65001:
            case 50220:
            case 50221:
            case 50222:
            case 50225:
            case 50227:
            case 50229:
            case 52936:
            case 54936:
                return true;
            default:
                return nCP >= 57002 && nCP <= 57011;
        }
    }

    internal static unsafe void ClearTagPos(TagPos* position)
    {
        imq((AtlElement*)position);
    }

    internal static unsafe void ClearSavedPos(SavedPos* position)
    {
        imq((AtlElement*)position);
    }

    internal static int GetEncodingCodePage(MCD_CSTR pszEncoding)
    {
        return x_GetEncodingCodePage(pszEncoding);
    }

    internal static unsafe void ReplaceMarkupRange(CMarkup* markup, int nLeft, int nReplace, AtlElement* strInsert)
    {
        // Passes the markup object itself as the string argument, so the replacement applies to
        // the text held at its start.
        x_StrInsertReplace((AtlElement*)markup, nLeft, nReplace, strInsert);
    }

    internal static unsafe void ReleaseMultiSliceConfig(MultiSliceConfig* config)
    {
    }

    internal static unsafe std.ax* AssignFromString(std.ax* target, std.ax* _Right)
    {
        // Skips the work when both pointers are the same object, so the target is not cleared and
        // then refilled from itself.
        if (target != _Right)
        {
            ehb(target, true, 0ul);
            eyt(target, _Right);
        }
        return target;
    }

    internal static unsafe void ClearFk(std.fk* value)
    {
        ezt(value);
    }

    internal static unsafe void ClearJr(StdMultiSliceConfigVector* value)
    {
        ezy(value);
    }

    internal static unsafe void ClearJs(StdIteratorJs* value)
    {
        fad(value);
    }

    internal static unsafe void ClearJt(std.jt* value)
    {
        fag(value);
    }

    internal static unsafe void ClearFd(Probe* value)
    {
        gew(value);
    }

    internal static unsafe SupportConfig* CopySupportConfigRange2(SupportConfig* _First, SupportConfig* _Last, SupportConfig* _Dest, std.fx* _Al)
    {
        return hlz(_First, _Last, _Dest, _Al, 0L, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe void FreeWoHandle(std.wo* handle)
    {
        // Deletes the object whose address is stored in the handle's first eight bytes, not the
        // handle struct itself, and leaves the stored address unchanged.
        delete((void*)*(long*)handle);
    }

    internal static unsafe CObject* CreateOpenGLView()
    {
        // Follows the same allocate, construct and free-on-throw pattern as CreateMainFrame, with
        // a much larger fixed size.
        COpenGLView* view = (COpenGLView*)@new(904424ul);
        try
        {
            return (CObject*)(view != null ? hoq(view) : null);
        }
        catch
        {
            FreeRawMemory(view);
            throw;
        }
    }

    internal static unsafe CRuntimeClass* GetRuntimeClassOpenGLView()
    {
        return iyr();
    }

    internal static unsafe void OnDrawOpenGLView(COpenGLView* view, CDC* pDC)
    {
    }

    internal static unsafe void selectFont(int size, int charset, sbyte* face)
    {
        // Creates a font with weight 700 (bold in GDI), the given height and charset, and the
        // given face name.
        HFONT__* font = CreateFontA(size, 0, 0, 0, 700, 0u, 0u, 0u, (uint)charset, 0u, 0u, 0u, 32u, face);
        // SelectObject returns the font that was selected before, and that font is deleted. The
        // new font stays selected in the current WGL device context until the next call replaces
        // it.
        DeleteObject(SelectObject(wglGetCurrentDC(), font));
    }

    internal static void ComputeWindowArea()
    {
        // The product of height and width is cast to int before it is stored in drn, and each call
        // overwrites the previous value.
        drn = (int)(window_height * window_width);
    }

    internal static unsafe void ClearNl(Token* value)
    {
        gel(value);
    }

    internal static unsafe void ClearNn(Segment* value)
    {
        ges(value);
    }

    internal static unsafe void ClearNq(StdHoleCylinderVector* value)
    {
        hry(value);
    }
}
