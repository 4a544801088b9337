// Stand-in for the slicer's native MFC host: the MFC framework, its frame, views and dialogs, GDI,
// OpenGL and the host's own logic, none of which is part of this project or rebuilt. Each call only
// lets Module1 run: it does nothing and answers null, 0 or the object it was given.
internal unsafe partial class Module1
{
    // Message maps and runtime classes.
    internal static AFX_MSGMAP* eka() => null;
    internal static AFX_MSGMAP* eva() => null;
    internal static AFX_MSGMAP* fis() => null;
    internal static AFX_MSGMAP* gwd() => null;
    internal static AFX_MSGMAP* gxa() => null;
    internal static AFX_MSGMAP* gzw() => null;
    internal static AFX_MSGMAP* hau() => null;
    internal static CRuntimeClass* irv() => null;
    internal static CRuntimeClass* iyr() => null;
    internal static CRuntimeClass* izh() => null;
    internal static CRuntimeClass* jbo() => null;

    // Native constructors.
    internal static CCCUOGLView* fit(CCCUOGLView* self) => self;
    internal static CMainFrame* hav(CMainFrame* self) => self;
    internal static COpenGLView* hoq(COpenGLView* self) => self;
    internal static LicLoadDlg* gzs(LicLoadDlg* self, CWnd* pParent) => self;

    // Framework calls.
    internal static void AfxGetModuleState() { }
    internal static void AfxOleTerm(int bJustRevoke) { }
    internal static void AFXPrintPreview(CView* pView) { }
    internal static void DoEvents() { }
    internal static void ekd(CDialogEx* self) { }
    internal static int ekk(CDialog* self, ulong lpszTemplateName, CWnd* pParentWnd) => 0;
    internal static HBRUSH__* ims(CDialogEx* self, CDC* pDC, CWnd* pWnd, uint nCtlColor) => null;
    internal static HBRUSH__* itm(CWnd* self, CDC* pDC, CWnd* pWnd, uint nCtlColor) => null;
    internal static int ipu(CWinAppEx* self) => 0;
    internal static CView* iqz(CFrameWnd* self) => null;
    internal static int irs(CDocument* self) => 0;
    internal static void isi(CWnd* self, uint dwRemove, uint dwAdd, uint nFlags) { }
    internal static long isj(CWnd* self, uint message, ulong wParam, long lParam) => 0;
    internal static void iyd(CWnd* self) { }
    internal static int iyf(CWnd* self, char* lpszText, char* lpszCaption, uint nType) => 0;
    internal static int iyl(CView* self, CPrintInfo* pInfo) => 0;
    internal static int iym(CView* self, tagCREATESTRUCTW* lpCreateStruct) => 0;
    internal static void iza(CSplitterWnd* self, uint nType, int cx, int cy) { }
    internal static void izf(CSplitterWndEx* self) { }
    internal static void jab(CFrameWndEx* self, tagWINDOWPOS* lpwndpos) { }
    internal static void jaf(CFrameWndEx* self, uint nHitTest, CPoint point) { }
    internal static int jah(CWnd* self, tagMSG* pMsg) => 0;
    internal static int jar(CFrameWndEx* self, tagCREATESTRUCTW* lpCreateStruct) => 0;

    // The host's own views, frame, meshes and WPF panels.
    internal static void ftb(CCCUOGLView* self, uint nFlags, CPoint point) { }
    internal static void ftd(CCCUOGLView* self, uint nFlags, CPoint point) { }
    internal static void fte(CCCUOGLView* self, uint nFlags, CPoint point) { }
    internal static void fuj(CCCUOGLView* self) { }
    internal static void hbn(CMainFrame* self, uint nFlags) { }
    internal static void hgo(CMarkup* self, int iPos, int iPosChild, int iPosParent) { }
    internal static void hpe(COpenGLView* self) { }
    internal static void htr(Span* self) { }
    internal static void isf(PQP_Model* self) { }
    internal static void MSG_ShowWPFControls(ulong wParam, long lParam) { }

    // GDI, GDI+ and OpenGL.
    internal static HFONT__* CreateFontA(int cHeight, int cWidth, int cEscapement, int cOrientation, int cWeight, uint bItalic, uint bUnderline, uint bStrikeOut, uint iCharSet, uint iOutPrecision, uint iClipPrecision, uint iQuality, uint iPitchAndFamily, sbyte* pszFaceName) => null;
    internal static HBRUSH__* CreateSolidBrush(uint color) => null;
    internal static int DeleteObject(void* ho) => 0;
    internal static void GdipFree(void* ptr) { }
    internal static void* LoadCursorW(long hInstance, long lpCursorName) => null;
    internal static void* SelectObject(void* hdc, void* h) => null;
    internal static void* SetCursor(void* hCursor) => null;
    internal static void* wglGetCurrentDC() => null;

    // The static destructors registered at exit.
    internal static void eed() { }
    internal static void ekz() { }
    internal static void eta() { }
    internal static void fgm() { }
    internal static void hsq() { }
    internal static void huf() { }
    internal static void huz() { }
    internal static void hwv() { }
    internal static void hxd() { }
}
