// Stand-in for the C++ standard library code of the slicer's native host (vectors, strings, lists
// and their iterators), which is not part of this project. Range copies do the real work: they copy
// the bytes from first to last and return the end of the destination. Clears, destructors and
// inserts are the host's own containers' business: they release and change nothing here.
internal unsafe partial class Module1
{
    private static T* CopyRange<T>(T* first, T* last, T* dest) where T : unmanaged
    {
        long bytes = (byte*)last - (byte*)first;
        // Copies raw bytes only, while the C++ library's range copy runs each element's copy
        // constructor; here, elements that own memory, such as strings or vectors, end up sharing
        // it with their source.
        System.Buffer.MemoryCopy(first, dest, bytes, bytes);
        return (T*)((byte*)dest + bytes);
    }

    internal static void fch(std.iq* self, std.iq _First, std.iq _Last, std.iq _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        self->Element = CopyRange(_First.Element, _Last.Element, _Dest.Element);
    }

    internal static Point3d* ejm(Point3d* _First, Point3d* _Last, Point3d* _Dest, std.bh* _Al, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static PTriangle* ejo(PTriangle* _First, PTriangle* _Last, PTriangle* _Dest, std.bj* _Al, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static Color3ud* ejq(Color3ud* _First, Color3ud* _Last, Color3ud* _Dest, std.bk* _Al, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static std.StdIteratorAy* ejs(std.StdIteratorAy* _First, std.StdIteratorAy* _Last, std.StdIteratorAy* _Dest, std.bl* _Al, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static std.bm* eju(std.bm* _First, std.bm* _Last, std.bm* _Dest, std.bn* _Al, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static SupportPoint* esn(SupportPoint* _First, SupportPoint* _Last, SupportPoint* _Dest, std.gd* _Al, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static Point3d* esq(Point3d* _First, Point3d* _Last, Point3d* _Dest, std.bh* _Al, void* extra, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static ATL.AtlElement* fdb(ATL.AtlElement* _First, ATL.AtlElement* _Last, ATL.AtlElement* _Dest, std.gl* _Al, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static SupportConfig* fdc(SupportConfig* _First, SupportConfig* _Last, SupportConfig* _Dest, std.fx* _Al, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static ExposureConfig* fdd(ExposureConfig* _First, ExposureConfig* _Last, ExposureConfig* _Dest, std.fy* _Al, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static ResinConfig* fde(ResinConfig* _First, ResinConfig* _Last, ResinConfig* _Dest, std.fz* _Al, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static BrandConfig* fdf(BrandConfig* _First, BrandConfig* _Last, BrandConfig* _Dest, std.ga* _Al, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static MachineConfig* fdg(MachineConfig* _First, MachineConfig* _Last, MachineConfig* _Dest, std.gb* _Al, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static MultiSliceConfig* fdh(MultiSliceConfig* _First, MultiSliceConfig* _Last, MultiSliceConfig* _Dest, std.ka* _Al, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static StrengthConfig* fdi(StrengthConfig* _First, StrengthConfig* _Last, StrengthConfig* _Dest, std.kb* _Al, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static DeleteMachine* fdj(DeleteMachine* _First, DeleteMachine* _Last, DeleteMachine* _Dest, std.kc* _Al, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static DeleteBrand* fdr(DeleteBrand* _First, DeleteBrand* _Last, DeleteBrand* _Dest, std.gm* _Al, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static std.StdIteratorAz* gog(std.StdIteratorAz* _First, std.StdIteratorAz* _Last, std.StdIteratorAz* _Dest, std.qq* _Al, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static SlicePoint* goh(SlicePoint* _First, SlicePoint* _Last, SlicePoint* _Dest, std.rk* _Al, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static ResinConfig* goi(ResinConfig* _First, ResinConfig* _Last, ResinConfig* _Dest, std.fz* _Al, long extra, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static BrandConfig* goj(BrandConfig* _First, BrandConfig* _Last, BrandConfig* _Dest, std.ga* _Al, long extra, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static CP3DObj* gok(CP3DObj* _First, CP3DObj* _Last, CP3DObj* _Dest, std.qj* _Al, long extra, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static PTriangle* gol(PTriangle* _First, PTriangle* _Last, PTriangle* _Dest, std.bj* _Al, long extra, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static ExposureConfig* gos(ExposureConfig* _First, ExposureConfig* _Last, ExposureConfig* _Dest, std.fy* _Al, long extra, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static std.StdIteratorAz* gpb(std.StdIteratorAz* _First, std.StdIteratorAz* _Last, std.StdIteratorAz* _Dest, std.qq* _Al, long extra, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static SlicePoint* gpg(SlicePoint* _First, SlicePoint* _Last, SlicePoint* _Dest, std.rk* _Al, long extra, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);
    internal static SupportConfig* hlz(SupportConfig* _First, SupportConfig* _Last, SupportConfig* _Dest, std.fx* _Al, long extra, std._Nonscalar_ptr_iterator_tag tag) => CopyRange(_First, _Last, _Dest);

    internal static void ehi(std.StdIteratorAy* self) { }
    internal static void ehl(std.StdIteratorAz* self) { }
    internal static void eho(std.StdBaElement* self) { }
    internal static void ehr(std.bb* self) { }
    internal static void ehw(std.Chunk* self) { }
    internal static void ehz(std.Frame* self) { }
    internal static void eik(std.Ledger* self) { }
    internal static void ept(std.fg* self) { }
    internal static void epw(std.fh* self) { }
    internal static void epy(std.StdIteratorFi* self) { }
    internal static void eqa(std.StdIteratorFj* self) { }
    internal static void eqe(std.Lease* self) { }
    internal static void eqh(std.StdSupportPointVector* self) { }
    internal static void eqk(std.fr* self) { }
    internal static void eqn(std.StdC3DSupportParaVector* self) { }
    internal static void eqr(std.StdBeamInfoVector* self) { }
    internal static void eqv(std.Cursor* self) { }
    internal static void eqx(std.Tag* self) { }
    internal static void eqz(std.fv* self) { }
    internal static void erb(std.fw* self) { }
    internal static void eze(std.StdVectorIz* self) { }
    internal static void ezl(std.StdAtlElementVector* self) { }
    internal static void ezm(std.ff* self) { }
    internal static void ezt(std.fk* self) { }
    internal static void ezy(StdMultiSliceConfigVector* self) { }
    internal static void fad(std.StdIteratorJs* self) { }
    internal static void fag(std.jt* self) { }
    internal static void gdn(StdFloatVector* self) { }
    internal static void gdt(StdFuVector* self) { }
    internal static void geh(StdCP3DObjVector* self) { }
    internal static void gel(Token* self) { }
    internal static void gep(StdFcVector* self) { }
    internal static void ges(Segment* self) { }
    internal static void gew(Probe* self) { }
    internal static void gex(StdSelectedPointVector* self) { }
    internal static void gfd(StdCPointVector* self) { }
    internal static void gfi(Handle* self) { }
    internal static void gfj(StdPgVector* self) { }
    internal static void gfl(StdBEdgeVector* self) { }
    internal static void gfn(Slot* self) { }
    internal static void gft(StdNes2DtMatrixVector* self) { }
    internal static void gfv(StdSupportPointPtrVector* self) { }
    internal static void gga(Anchor* self) { }
    internal static void ggj(StdPvVector* self) { }
    internal static void ggl(Bucket* self) { }
    internal static void ggo(StdPxVector* self) { }
    internal static void ggp(Marker* self) { }
    internal static void ggq(StdPzVector* self) { }
    internal static void gvb(std.th* self) { }
    internal static void gvc(Stamp* self) { }
    internal static void hry(StdHoleCylinderVector* self) { }
    internal static void inm(std.exception* self) { }
    internal static void eww(std.ix._Sentry_base* self) { }

    internal static void ehb(std.ax* self, bool _Built, ulong _Newsize) { }
    internal static void eyx(std.fn* self, bool _Built, ulong _Newsize) { }
    internal static void eyt(std.ax* self, std.ax* _Right) { }
    internal static void gkq(kd* self, long _Off, long _Count) { }
    internal static void gky(ru* self, long _Off, long _Count) { }

    /// <summary>
    /// The result iterator is left as it was, while the C++ library's insert returns the position
    /// of the first inserted element; a caller that reads it gets whatever it held before.
    /// </summary>
    internal static void gdw(std.StdIteratorFi* self, StdIteratorNh* result, std.StdInsertPositionFi _Where, ulong _Count, ResinConfig* _Val) { }
    internal static void gdx(std.StdIteratorFj* self, StdIteratorNi* result, std.StdInsertPositionFj _Where, ulong _Count, BrandConfig* _Val) { }
    internal static void gei(StdCP3DObjVector* self, StdIteratorNd* result, StdInsertPositionNd _Where, ulong _Count, CP3DObj* _Val) { }
    internal static void guu(std.StdIteratorAy* self, StdIteratorHe* result, std.StdIteratorAi _Where, ulong _Count, int* _Val) { }
}
