// Stand-ins for the native types of the slicer's MFC host (MFC, Win32, STL, ATL, OpenMesh and
// its own structs), which are not part of this project. Module1 only passes pointers to them, so
// each is an empty struct; a struct has a field only where Module1 or a job reads it.
using System.Runtime.InteropServices;

// Handle records: the 8-byte slot that holds a GC handle.
internal struct DlgBuildAboutHandle { internal long Slot; }
internal struct DlgBuildBaseHandle { internal long Slot; }
internal struct DlgMakeEmodelHandle { internal long Slot; }
internal struct LoadLanguageHandle { internal long Slot; }
internal struct MessageBoxHandle { internal long Slot; }
internal struct OpaqueRecord02 { internal long Slot; }
internal struct OpaqueRecord03 { internal long Slot; }
internal struct OpaqueRecord04 { internal long Slot; }
internal struct OpaqueRecord06 { internal long Slot; }
internal struct OpaqueRecord07 { internal long Slot; }
internal struct OpaqueRecord08 { internal long Slot; }
internal struct OpaqueRecord09 { internal long Slot; }
internal struct OpaqueRecord11 { internal long Slot; }
internal struct OpaqueRecord12 { internal long Slot; }
internal struct OpaqueRecord13 { internal long Slot; }
internal struct OpaqueRecord14 { internal long Slot; }
internal struct OpaqueRecord15 { internal long Slot; }
internal struct OpaqueRecord16 { internal long Slot; }
internal struct OpaqueRecord17 { internal long Slot; }
internal struct OpaqueRecord18 { internal long Slot; }
internal struct OpaqueRecord19 { internal long Slot; }
internal struct OpaqueRecord20 { internal long Slot; }
internal struct OpaqueRecord21 { internal long Slot; }
internal struct OpaqueRecord22 { internal long Slot; }
internal struct OpaqueRecord23 { internal long Slot; }
internal struct OpaqueRecord24 { internal long Slot; }
internal struct OpaqueRecord25 { internal long Slot; }
internal struct OpaqueRecord26 { internal long Slot; }
internal struct OpaqueRecord27 { internal long Slot; }
internal struct OpaqueRecord28 { internal long Slot; }
internal struct OpaqueRecord29 { internal long Slot; }
internal struct OpaqueRecord30 { internal long Slot; }
internal struct OpaqueRecord31 { internal long Slot; }
internal struct OpaqueRecord32 { internal long Slot; }
internal struct OpaqueRecord33 { internal long Slot; }
internal struct OpaqueRecord34 { internal long Slot; }
internal struct OpaqueRecord35 { internal long Slot; }
internal struct OpaqueRecord36 { internal long Slot; }
internal struct OpaqueRecord37 { internal long Slot; }
internal struct OpaqueRecord38 { internal long Slot; }
internal struct OpaqueRecord39 { internal long Slot; }
internal struct OpaqueRecord40 { internal long Slot; }
internal struct OpaqueRecord41 { internal long Slot; }
internal struct OpaqueRecord42 { internal long Slot; }
internal struct OpaqueRecord43 { internal long Slot; }
internal struct OpaqueRecord44 { internal long Slot; }
internal struct OpaqueRecord45 { internal long Slot; }
internal struct OpaqueRecord46 { internal long Slot; }
internal struct OpaqueRecord47 { internal long Slot; }
internal struct OpaqueRecord48 { internal long Slot; }
internal struct OpaqueRecord49 { internal long Slot; }
internal struct OpaqueRecord50 { internal long Slot; }
internal struct OpaqueRecord51 { internal long Slot; }
internal struct OpaqueRecord52 { internal long Slot; }
internal struct OpaqueRecord53 { internal long Slot; }
internal struct OpaqueRecord54 { internal long Slot; }
internal struct OpaqueRecord55 { internal long Slot; }
internal struct OpaqueRecord56 { internal long Slot; }
internal struct OpaqueRecord57 { internal long Slot; }
internal struct OpaqueRecord58 { internal long Slot; }
internal struct OpaqueRecord59 { internal long Slot; }
internal struct SpareHandle { internal long Slot; }
internal struct SplashHandle { internal long Slot; }
internal struct SupConfigHandle { internal long Slot; }
internal struct wt { internal long Slot; }

/// <summary>Three floats in a 16-byte slot, the host's layout (Point3dAt strides by 16).</summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct Point3d { internal float X, Y, Z; }

internal struct AFX_MSGMAP { }
internal struct Anchor { }
internal struct BEdge { }
internal struct BeamInfo { }
internal struct BrandConfig { }
internal struct Bucket { }
internal struct C3DSupportPara { }
internal struct CAboutDlg { }
internal struct CArchive { }
internal struct CCCUOGLApp { }
internal struct CCCUOGLDoc { }
internal struct CCCUOGLView { }
internal struct CCbddlp_Ctb_Data { }
internal struct CCmdUI { }
internal struct CCryptography { }
internal struct CDC { }
internal struct CDataExchange { }
internal struct CDialog { }
internal struct CDlgPrintPara { }
internal struct CDockablePane { }
internal struct CDocument { }
internal struct CDongle { }
internal struct CDumpContext { }
internal struct CFrameWndEx { }
internal struct CMFCPopupMenu { }
internal struct CMFCToolBarButton { }
internal struct CMainFrame { }
internal struct CMarkup { }
internal struct CMySplitterWnd { }
internal struct CObject { }
internal struct COpenGLView { }
internal struct CP3DObj { }
internal struct CP3DObjCore { }
internal struct CPane { }
internal struct CPaneFrameWnd { }
internal struct CPhzData { }
internal struct CPoint { }
internal struct CPrintInfo { }
internal struct CQualavikDongle { }
internal struct CRect { }
internal struct CRuntimeClass { }
internal struct CSectionView { }
internal struct CServerTime { }
internal struct CWinApp { }
internal struct CWinAppEx { }
internal struct CWnd { }
internal struct Color3ud { }
internal struct D3MeshAdapter { }
internal struct DeleteBrand { }
internal struct DeleteMachine { }
internal struct ExposureConfig { }
internal struct HBRUSH__ { }
internal struct Handle { }
internal struct HoleCylinderInfo { }
internal struct LicLoadDlg { }
internal unsafe struct MCD_CSTR { internal char* Chars; }
internal struct MachineConfig { }
internal struct Marker { }
internal struct MultiSliceConfig { }
internal struct Nes2DtMatrix { }
internal struct PQP_Model { }
internal struct PSegment { }
internal struct PTriangle { }
internal struct Point2d { }
internal struct PrintObjBackup { }
internal struct Probe { }
internal struct ResinConfig { }
internal struct SavedPos { }
internal struct Segment { }
internal struct SelectedPoint { }
internal struct Shader_VBO { }
internal struct Span { }
internal struct CDialogEx { }
internal struct CFrameWnd { }
internal struct CSplitterWnd { }
internal struct CSplitterWndEx { }
internal struct CView { }
internal struct HFONT__ { }
internal struct SlicePoint { }
internal struct Slot { }
internal struct Stamp { }
internal struct StdBEdgeVector { }
internal struct StdCP3DObjVector { }
internal struct StdCPointVector { }
internal struct StdEqualityMs { }
internal struct StdEqualityMu { }
internal struct StdFcVector { }
internal struct StdFloatVector { }
internal struct StdFuVector { }
internal struct StdHoleCylinderVector { }
internal struct StdInsertPositionNd { }
internal struct StdIteratorAg { }
internal struct StdIteratorHe { }
internal struct StdIteratorMx { }
internal struct StdIteratorMz { }
internal struct StdIteratorNa { }
internal struct StdIteratorNd { }
internal struct StdIteratorNh { }
internal struct StdIteratorNi { }
internal struct StdIteratorNj { }
internal struct StdIteratorNk { }
internal struct StdIteratorPj { }
internal struct StdIteratorPk { }
internal struct StdIteratorPs { }
internal struct StdIteratorQu { }
internal struct StdMultiSliceConfigVector { }
internal struct StdNes2DtMatrixVector { }
internal struct StdOwnedQa { }
internal struct StdOwnedQb { }
internal struct StdOwnedQc { }
internal struct StdOwnedQd { }
internal struct StdOwnedQe { }
internal struct StdOwnedQh { }
internal struct StdPgVector { }
internal struct StdPoint2dVector { }
internal struct StdPvVector { }
internal struct StdPxVector { }
internal struct StdPzVector { }
internal struct StdSelectedPointVector { }
internal struct StdSupportPointPtrVector { }
internal struct StrengthConfig { }
internal struct SupportConfig { }
internal struct SupportPoint { }
internal struct TagPos { }
internal struct TargetTriangleStatus { }
internal struct Ticket { }
internal struct Token { }
internal struct ToothBaseAction { }
internal struct _SECURITY_ATTRIBUTES { }
internal struct kd { }
internal struct ru { }
internal struct std3Dprit { }
internal struct tagCREATESTRUCTW { }
internal struct tagMSG { }
internal struct tagTOOLINFOW { }
internal struct tagWINDOWPOS { }

namespace std
{
    internal struct Chunk { }
    internal struct Cursor { }
    internal struct Frame { }
    internal struct Lease { }
    internal struct Ledger { }
    internal struct StdAtlElementVector { }
    internal struct StdBaElement { }
    internal struct StdBeamInfoVector { }
    internal struct StdC3DSupportParaVector { }
    internal struct StdInsertPositionFi { }
    internal struct StdInsertPositionFj { }
    internal struct StdIteratorAi { }
    internal struct StdIteratorAy { }
    internal struct StdIteratorAz { }
    internal struct StdIteratorFi { }
    internal struct StdIteratorFj { }
    internal struct StdIteratorJs { }
    internal struct StdSupportPointVector { }
    internal struct StdVectorIz { }
    internal struct Tag { }
    internal struct _Container_base0 { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct ah { }
    internal struct aj { }
    internal struct ax { }
    internal struct bb { }
    internal struct be { }
    internal struct bf { }
    internal struct bh { }
    internal struct bj { }
    internal struct bk { }
    internal struct bl { }
    internal struct bm { }
    internal struct bn { }
    internal struct bo { }
    internal struct bq { }
    internal struct en { }
    internal struct eo { }
    internal struct exception { }
    internal struct ff { }
    internal struct fg { }
    internal struct fh { }
    internal struct fk { }
    internal struct fn { }
    internal struct fr { }
    internal struct fv { }
    internal struct fw { }
    internal struct fx { }
    internal struct fy { }
    internal struct fz { }
    internal struct ga { }
    internal struct gb { }
    internal struct gd { }
    internal struct gl { }
    internal struct gm { }
    internal struct ip { }
    internal unsafe struct iq { internal byte* Element; }
    internal struct jn { }
    internal struct jt { }
    internal struct ka { }
    internal struct kb { }
    internal struct kc { }
    internal struct logic_error { }
    internal struct lq { }
    internal struct md { }
    internal struct mm { }
    internal struct mo { }
    internal struct mp { }
    internal struct mt { }
    internal struct mv { }
    internal struct my { }
    internal struct pq { }
    internal struct pu { }
    internal struct qf { }
    internal struct qg { }
    internal struct qi { }
    internal struct qj { }
    internal struct qq { }
    internal struct qv { }
    internal struct qw { }
    internal struct qx { }
    internal struct rb { }
    internal struct re { }
    internal struct rf { }
    internal struct rg { }
    internal struct rh { }
    internal struct ri { }
    internal struct rj { }
    internal struct rk { }
    internal struct rs { }
    internal struct rw { }
    internal struct th { }
    internal struct tj { }
    internal struct wo { }
    internal struct ix { internal struct sentry { } internal struct _Sentry_base { } }
}

namespace ATL
{
    internal struct AtlElement { }
    internal struct df { }
    internal struct ss { }
}

namespace OpenMesh
{
    internal struct ja { }
    internal struct BaseProperty { }
}

namespace OpenMesh.IO
{
    internal struct BaseReader { }
    internal struct BaseWriter { }
}

namespace msclr.interop.details
{
    internal struct ju { }
    internal struct jv { }
}

internal struct _bstr_t { internal struct Data_t { } }
