/*
 * Small interop helpers over native memory and MFC/ATL objects, all written as static methods of
 * one partial class. Vector access works from the buffer pointer stored in the container's first
 * word plus a fixed element stride. Allocators check the requested count against 64-bit overflow
 * before calling @new. Iterator initializers store a raw element pointer, and copy and move
 * helpers forward to per-type range routines. Other helpers fill static reader and writer fields,
 * register exit handlers, turn stored GCHandle values back into WPF dialog objects, build managed
 * strings with INT_MAX checks, map Win32 errors to HRESULT exceptions, and manage _bstr_t data
 * ownership.
 */
using System;
using System.CodeDom;
using System.Runtime.InteropServices;



internal partial class Module1
{
	/// <summary>
	/// Passes the address of eed to _atexit_m so that routine is run at exit; RegisterAtExitEkz,
	/// RegisterAtExitEta and RegisterAtExitFgm follow the same pattern for their own routines.
	/// </summary>
	internal static unsafe void RegisterShutdownHookEed()
	{
		_atexit_m(&eed);
	}

	internal static unsafe void ResetShaderVbo(Shader_VBO* self)
	{
	}

	internal static unsafe float Point3dLength(Point3d* self)
	{
		// The length is the square root of whatever ees returns for the point, so it is only
		// meaningful if ees yields a non-negative value; sqrtf of a negative input gives NaN.
		float squared = ees(self);
		return sqrtf(squared);
	}

	/// <summary>
	/// Writes Flag into the very first byte of the object, overwriting whatever field is laid out
	/// at offset zero.
	/// </summary>
	internal static unsafe void SetCoreFlag(CP3DObjCore* self, bool Flag)
	{
		*(bool*)self = Flag;
	}

	internal static unsafe int GetObjFlag(CP3DObj* self)
	{
		// Reads only the first byte and widens it, so the result always lies in 0..255.
		return *(byte*)self;
	}

	internal static unsafe D3MeshAdapter* AssignMeshAdapter(D3MeshAdapter* self, D3MeshAdapter* other)
	{
		return self;
	}

	internal static unsafe D3MeshAdapter* MeshAdapterIdentity(D3MeshAdapter* self)
	{
		return self;
	}

	internal static unsafe void DisposeMeshAdapter(D3MeshAdapter* self)
	{
	}

	internal static unsafe void ClearContainerAx(std.ax* self)
	{
		ehb(self, true, 0ul);
	}

	internal static unsafe void ClearVectorAy(std.StdIteratorAy* self)
	{
		ehi(self);
	}

	internal static unsafe int* VectorIntAt(std.StdIteratorAy* self, ulong _Pos)
	{
		// The element address is the buffer start held in the first word of self plus _Pos times 4
		// bytes; _Pos 3 lands 12 bytes in. Nothing checks _Pos against the element count, so
		// callers must keep it below the size.
		return (int*)(*(byte**)self + _Pos * 4ul);
	}

	internal static unsafe void ClearVectorAz(std.StdIteratorAz* self)
	{
		ehl(self);
	}

	internal static unsafe Point3d* Point3dAt(std.StdIteratorAz* self, ulong _Pos)
	{
		// Same addressing with a 16-byte stride per Point3d: _Pos 2 returns the buffer start plus
		// 32.
		return (Point3d*)(*(byte**)self + _Pos * 16ul);
	}

	internal static unsafe void ClearVectorBa(std.StdBaElement* self)
	{
		eho(self);
	}

	internal static unsafe PTriangle* PTriangleAt(std.StdBaElement* self, ulong _Pos)
	{
		// Each PTriangle occupies 44 bytes, so _Pos 10 points 440 bytes past the buffer start.
		return (PTriangle*)(*(byte**)self + _Pos * 44ul);
	}

	internal static unsafe void ClearVectorBb(std.bb* self)
	{
		ehr(self);
	}

	internal static unsafe void ClearVectorBc(std.Chunk* self)
	{
		ehw(self);
	}

	internal static unsafe std.StdIteratorAy* SliceAt(std.Chunk* self, ulong _Pos)
	{
		// The elements here are themselves 24-byte vector headers, so _Pos 1 returns the second
		// inner vector, which VectorIntAt can then index.
		return (std.StdIteratorAy*)(*(byte**)self + _Pos * 24ul);
	}

	internal static unsafe void ClearVectorAv(std.Frame* self)
	{
		ehz(self);
	}

	internal static unsafe void DestroyIntRange(std.StdIteratorAy* self, int* _First, int* _Last)
	{
	}

	internal static unsafe void DestroyPoint3dRange(std.StdIteratorAz* self, Point3d* _First, Point3d* _Last)
	{
	}

	internal static unsafe void ClearVectorBo(std.bo* self)
	{
		// The bo pointer is reinterpreted as a Ledger, so ClearVectorBo and ClearVectorBp both end
		// in eik and rely on the two types sharing a layout.
		eik((std.Ledger*)self);
	}

	internal static unsafe void ClearVectorBp(std.Ledger* self)
	{
		eik(self);
	}

	/// <summary>
	/// The iterator is nothing more than the element pointer stored in its first word; the other
	/// Init*Iterator methods below build their iterators the same way.
	/// </summary>
	internal static unsafe std.ah* InitPoint3dIterator(std.ah* self, Point3d* _Parg, std._Container_base0* _Pvector)
	{
		*(Point3d**)self = _Parg;
		return self;
	}

	internal static unsafe std.StdIteratorAi* InitIntIterator(std.StdIteratorAi* self, int* _Parg, std._Container_base0* _Pvector)
	{
		*(int**)self = _Parg;
		return self;
	}

	internal static unsafe std.aj* InitTriangleIterator(std.aj* self, PTriangle* _Parg, std._Container_base0* _Pvector)
	{
		*(PTriangle**)self = _Parg;
		return self;
	}

	internal static unsafe void UninitIntRange(int* _First, int* _Last, std.bf* _Al)
	{
	}

	internal static unsafe void UninitBmRange(std.bm* _First, std.bm* _Last, std.bn* _Al)
	{
	}

	internal static unsafe void UninitUIntRange(uint* _First, uint* _Last, std.bq* _Al)
	{
	}

	internal static unsafe std.StdIteratorAy* CopyVectorAyRange(std.StdIteratorAy* _First, std.StdIteratorAy* _Last, std.StdIteratorAy* _Dest, std.bl* _Al)
	{
		// The default nonscalar tag selects ejs's element-by-element overload; MoveVectorAyRange
		// calls the same ejs with the same arguments, so moving and copying behave identically for
		// this type.
		return ejs(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe std.bm* CopyBmRange(std.bm* _First, std.bm* _Last, std.bm* _Dest, std.bn* _Al)
	{
		return eju(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe Point3d* CopyPoint3dRange(Point3d* _First, Point3d* _Last, Point3d* _Dest, std.bh* _Al)
	{
		return ejm(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe PTriangle* CopyTriangleRange(PTriangle* _First, PTriangle* _Last, PTriangle* _Dest, std.bj* _Al)
	{
		return ejo(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe Color3ud* CopyColor3udRange(Color3ud* _First, Color3ud* _Last, Color3ud* _Dest, std.bk* _Al)
	{
		return ejq(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe std.StdIteratorAy* MoveVectorAyRange(std.StdIteratorAy* _First, std.StdIteratorAy* _Last, std.StdIteratorAy* _Dest, std.bl* _Al)
	{
		return ejs(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe std.bm* MoveBmRange(std.bm* _First, std.bm* _Last, std.bm* _Dest, std.bn* _Al)
	{
		return eju(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe void delete(void* block, void* place)
	{
	}

	internal static float fabs(float _X)
	{
		// Computed through double and narrowed back; the absolute value of any float is itself a
		// float, so no precision is lost.
		return (float)Math.Abs((double)_X);
	}

	internal static unsafe AFX_MSGMAP* GetAboutMessageMap(CAboutDlg* self)
	{
		return eka();
	}

	internal static unsafe void InitAboutDialog(CAboutDlg* self)
	{
		ekd((CDialogEx*)self);
	}

	internal static unsafe void ExchangeAboutData(CAboutDlg* self, CDataExchange* pDX)
	{
	}

	internal static unsafe HBRUSH__* OnAboutCtlColor(CAboutDlg* self, CDC* pDC, CWnd* pWnd, uint nCtlColor)
	{
		return ims((CDialogEx*)self, pDC, pWnd, nCtlColor);
	}

	internal static unsafe int CreateDialogByResourceId(CDialog* self, uint nIDTemplate, CWnd* pParentWnd)
	{
		// Casting through ushort keeps only the low 16 bits of the template id before widening, so
		// 0x10065 becomes 0x65.
		return ekk(self, (ulong)(ushort)nIDTemplate, pParentWnd);
	}

	internal static unsafe void ExchangeWndData(CWnd* self, CDataExchange* pDX)
	{
	}

	internal static unsafe void SerializeObject(CObject* self, CArchive* ar)
	{
	}

	internal static unsafe void AssertValidObject(CObject* self)
	{
	}

	internal static unsafe void DumpObject(CObject* self, CDumpContext* dc)
	{
	}

	internal static unsafe void DestructCObject(CObject* self)
	{
	}

	internal static unsafe void FreeRawMemory(void* p)
	{
		// Hands p to the single-argument delete overload, not the two-argument one declared above.
		delete(p);
	}

	internal static unsafe void RegisterAtExitEkz()
	{
		_atexit_m(&ekz);
	}

	internal static unsafe void ResetMarkup(CMarkup* self)
	{
		// Resetting means passing zero for all three hgo arguments.
		hgo(self, 0, 0, 0);
	}

	internal static unsafe ATL.AtlElement* MarkupAsAtl(CMarkup* self)
	{
		// A plain reinterpretation with no offset: the CMarkup must begin with the ATL element
		// this returns.
		return (ATL.AtlElement*)self;
	}

	internal static unsafe void ClearVectorFg(std.fg* self)
	{
		ept(self);
	}

	internal static unsafe void ClearExposureVector(std.fh* self)
	{
		epw(self);
	}

	internal static unsafe ExposureConfig* ExposureConfigAt(std.fh* self, ulong _Pos)
	{
		// Each ExposureConfig takes 1512 bytes, so _Pos 2 starts 3024 bytes past the buffer start.
		return (ExposureConfig*)(*(byte**)self + _Pos * 1512ul);
	}

	internal static unsafe void ClearResinVector(std.StdIteratorFi* self)
	{
		epy(self);
	}

	internal static unsafe ResinConfig* ResinConfigAt(std.StdIteratorFi* self, ulong _Pos)
	{
		// ResinConfig stride is 216 bytes; _Pos 3 gives the buffer start plus 648.
		return (ResinConfig*)(*(byte**)self + _Pos * 216ul);
	}

	internal static unsafe void ClearBrandVector(std.StdIteratorFj* self)
	{
		eqa(self);
	}

	internal static unsafe void ClearVectorEy(std.Lease* self)
	{
		eqe(self);
	}

	internal static unsafe void ClearVectorFq(std.StdSupportPointVector* self)
	{
		eqh(self);
	}

	internal static unsafe void ClearVectorFr(std.fr* self)
	{
		eqk(self);
	}

	internal static unsafe void ClearVectorFs(std.StdC3DSupportParaVector* self)
	{
		eqn(self);
	}

	internal static unsafe void ClearVectorFt(std.StdBeamInfoVector* self)
	{
		eqr(self);
	}

	internal static unsafe void ClearVectorFa(std.Cursor* self)
	{
		eqv(self);
	}

	internal static unsafe void ClearVectorEz(std.Tag* self)
	{
		eqx(self);
	}

	internal static unsafe void ClearVectorFv(std.fv* self)
	{
		eqz(self);
	}

	internal static unsafe void ClearVectorFw(std.fw* self)
	{
		erb(self);
	}

	internal static unsafe void DestroyTargetStatusRange(std.fr* self, TargetTriangleStatus* _First, TargetTriangleStatus* _Last)
	{
	}

	internal static unsafe std.en* InitSupportIterator(std.en* self, SupportConfig* _Parg, std._Container_base0* _Pvector)
	{
		*(SupportConfig**)self = _Parg;
		return self;
	}

	internal static unsafe std.eo* InitExposureIterator(std.eo* self, ExposureConfig* _Parg, std._Container_base0* _Pvector)
	{
		*(ExposureConfig**)self = _Parg;
		return self;
	}

	internal static unsafe std.StdInsertPositionFi* InitResinIterator(std.StdInsertPositionFi* self, ResinConfig* _Parg, std._Container_base0* _Pvector)
	{
		*(ResinConfig**)self = _Parg;
		return self;
	}

	internal static unsafe std.StdInsertPositionFj* InitBrandIterator(std.StdInsertPositionFj* self, BrandConfig* _Parg, std._Container_base0* _Pvector)
	{
		*(BrandConfig**)self = _Parg;
		return self;
	}

	internal static unsafe SupportConfig* AllocateSupportConfigs(ulong _Count, SupportConfig* hint)
	{
		// A zero count returns null without calling @new or ime, so callers must treat null as a
		// valid empty result.
		void* block = null;
		if (_Count != 0ul)
		{
			// The limit is 2^64−1 divided by 72, rounded down, so _Count * 72 cannot wrap. A
			// larger count, or a null from @new, goes to ime, and null is returned if ime comes
			// back.
			if (256204778801521550ul < _Count || (block = @new(_Count * 72ul)) == null)
			{
				ime();
				return null;
			}
		}
		return (SupportConfig*)block;
	}

	internal static unsafe ExposureConfig* AllocateExposureConfigs(ulong _Count, ExposureConfig* hint)
	{
		void* block = null;
		if (_Count != 0ul)
		{
			// Same guard for 1512-byte elements: 12200227561977216 × 1512 = 18446744073709550592,
			// the largest product that still fits below the 64-bit maximum.
			if (12200227561977216ul < _Count || (block = @new(_Count * 1512ul)) == null)
			{
				ime();
				return null;
			}
		}
		return (ExposureConfig*)block;
	}

	internal static unsafe ResinConfig* AllocateResinConfigs(ulong _Count, ResinConfig* hint)
	{
		void* block = null;
		if (_Count != 0ul)
		{
			// Same guard for 216-byte elements; the limit times 216 is 18446744073709551456, so
			// one more element would overflow.
			if (85401592933840516ul < _Count || (block = @new(_Count * 216ul)) == null)
			{
				ime();
				return null;
			}
		}
		return (ResinConfig*)block;
	}

	internal static unsafe BrandConfig* AllocateBrandConfigs(ulong _Count, BrandConfig* hint)
	{
		void* block = null;
		if (_Count != 0ul)
		{
			// Same guard for 40-byte elements: 461168601842738790 × 40 = 18446744073709551600,
			// just 15 below the 64-bit maximum.
			if (461168601842738790ul < _Count || (block = @new(_Count * 40ul)) == null)
			{
				ime();
				return null;
			}
		}
		return (BrandConfig*)block;
	}

	internal static unsafe SupportPoint* CopySupportPointRange(SupportPoint* _First, SupportPoint* _Last, SupportPoint* _Dest, std.gd* _Al)
	{
		return esn(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe Point3d* CopyPoint3dRangeWithOffset(Point3d* _First, Point3d* _Last, Point3d* _Dest, std.bh* _Al)
	{
		// Unlike the other copy helpers, this one passes an extra null argument to esq ahead of
		// the tag.
		return esq(_First, _Last, _Dest, _Al, null, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe void DisposeLogicError(std.logic_error* self)
	{
		// Cleanup goes through the base exception routine via a pointer cast, so logic_error must
		// start with its exception base.
		inm((std.exception*)self);
	}

	internal static unsafe void ReleaseStreamSentry(std.ix.sentry* self)
	{
		// The sentry is handed to eww as its _Sentry_base, which relies on the base being at
		// offset zero.
		eww((std.ix._Sentry_base*)self);
	}

	internal static unsafe void RegisterAtExitEta()
	{
		_atexit_m(&eta);
	}

	internal static unsafe void SetPropertyFlag(OpenMesh.ja* self, bool _yn)
	{
		fbf((OpenMesh.BaseProperty*)self, _yn);
	}

	internal static unsafe ulong MaxPropertyCount(OpenMesh.ja* self)
	{
		return ulong.MaxValue;
	}

	internal static unsafe ulong BitsetByteCount(OpenMesh.ja* self, ulong _n_elem)
	{
		// Rounds the bit count up to whole bytes: 10 elements give 1 full byte plus 1 for the 2
		// leftover bits, so 2; 16 elements give exactly 2.
		ulong remainder = (_n_elem & 7ul) == 0ul ? 0ul : 1ul;
		return (_n_elem >> 3) + remainder;
	}

	internal static unsafe OpenMesh.ja* CloneOpenMeshProperty(OpenMesh.ja* self)
	{
		// A raw 80-byte block is allocated first, and ets then constructs the copy of self inside
		// it.
		OpenMesh.ja* memory = (OpenMesh.ja*)@new(80ul);
		bool constructed = false;
		OpenMesh.ja* clone;
		try
		{
			if (memory != null)
			{
				clone = ets(memory, self);
			}
			else
			{
				// If @new returned null, no constructor runs and null is what the caller receives.
				clone = null;
			}
			// This is reached only if ets returned normally. If ets throws, the finally block
			// frees the raw block before the exception propagates, so nothing leaks.
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(memory);
			}
		}
		return clone;
	}

	internal static unsafe void CreateReaderAqc()
	{
		// Each Create* method stores its factory's result in its own static field. The later Bxx
		// group calls the same irl…irg factories, so each of those factories fills two fields.
		aqc = (OpenMesh.IO.BaseReader*)irl();
	}

	internal static unsafe void CreateReaderAqa()
	{
		aqa = (OpenMesh.IO.BaseReader*)irk();
	}

	internal static unsafe void CreateReaderApy()
	{
		apy = (OpenMesh.IO.BaseReader*)irj();
	}

	internal static unsafe void CreateReaderApw()
	{
		apw = (OpenMesh.IO.BaseReader*)iri();
	}

	internal static unsafe void CreateReaderApu()
	{
		apu = (OpenMesh.IO.BaseReader*)irh();
	}

	internal static unsafe void CreateWriterAps()
	{
		aps = (OpenMesh.IO.BaseWriter*)irg();
	}

	internal static unsafe void CreateWriterApq()
	{
		apq = (OpenMesh.IO.BaseWriter*)irf();
	}

	internal static unsafe void CreateWriterApo()
	{
		apo = (OpenMesh.IO.BaseWriter*)ire();
	}

	internal static unsafe void CreateWriterApm()
	{
		apm = (OpenMesh.IO.BaseWriter*)ird();
	}

	internal static unsafe void CreateWriterApk()
	{
		apk = (OpenMesh.IO.BaseWriter*)irc();
	}

	internal static unsafe int ReadPrintBackupInt(PrintObjBackup* self)
	{
		// Reads the first four bytes of the backup record as an int.
		return *(int*)self;
	}

	/// <summary>
	/// Only the pointer is stored and no characters are copied, so p must stay valid for as long as
	/// the MCD_CSTR is used.
	/// </summary>
	internal static unsafe MCD_CSTR* AssignMcdFromPointer(MCD_CSTR* self, char* p)
	{
		*(char**)self = p;
		return self;
	}

	internal static unsafe MCD_CSTR* AssignMcdFromAtlString(MCD_CSTR* self, ATL.AtlElement* s)
	{
		*(char**)self = imy((ATL.df*)s);
		return self;
	}

	internal static unsafe CServerTime* AssignServerTime(CServerTime* self, CServerTime* other)
	{
		return self;
	}

	internal static unsafe ulong ComputeWideCharCount(sbyte* _str, ulong _count)
	{
		// MultiByteToWideChar takes an int length, so counts above int.MaxValue are rejected
		// before the narrowing cast.
		if (_count > int.MaxValue)
		{
			throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
		}
		// Passing a null output buffer with size zero asks the Win32 call only for the required
		// wide-char count, and nothing is written.
		ulong length = (ulong)MultiByteToWideChar(3u, 0u, _str, (int)_count, null, 0);
		// Zero is treated as failure only for non-empty input; a _count of 0 yields 0 here and the
		// method returns 1.
		if (length == 0ul && _count != 0ul)
		{
			throw new ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
		}
		// One extra slot for the terminating null: 5 input bytes that convert to 5 wide chars
		// return 6.
		return length + 1ul;
	}

	internal static unsafe string CreateStringFromChars(char* _src, ulong _count)
	{
		if (_count > int.MaxValue)
		{
			throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
		}
		// Exactly _count chars are taken, so embedded nulls are kept and _src need not be
		// terminated.
		return new string(_src, 0, (int)_count);
	}

	internal static unsafe string StringFromAtlObject(ATL.AtlElement* _from_obj)
	{
		// The length from ink and the buffer from imy are both read before the range check; the
		// string is then built from exactly that many chars.
		ulong length = (ulong)ink((ATL.df*)_from_obj);
		char* chars = imy((ATL.df*)_from_obj);
		if (length > int.MaxValue)
		{
			throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
		}
		return new string(chars, 0, (int)length);
	}

	internal static unsafe AFX_MSGMAP* GetAppMessageMap(CCCUOGLApp* self)
	{
		return eva();
	}

	internal static unsafe int ExitAppInstance(CCCUOGLApp* self)
	{
		// OLE is shut down before the base exit routine ipu runs, and ipu's result becomes the
		// returned exit code.
		AfxOleTerm(0);
		return ipu((CWinAppEx*)self);
	}

	internal static unsafe void CleanupAppState(CCCUOGLApp* self)
	{
	}

	internal static unsafe void CleanupAppResources(CCCUOGLApp* self)
	{
	}

	internal static unsafe void InitLicenseDialog(LicLoadDlg* self)
	{
		// Initializes the dialog by calling gzs with null as its second argument.
		gzs(self, null);
	}

	internal static unsafe void ResetAboutDialog(CAboutDlg* self)
	{
	}

	internal static unsafe bool AtlStringMatchesChars(ATL.AtlElement* str1, char* psz2)
	{
		// Returns true when ipv yields nonzero, the opposite test from AtlStringEqualsChars, which
		// checks for zero.
		return ipv(str1, psz2) != 0;
	}

	internal static unsafe void ClearVectorFn(std.fn* self)
	{
		eyx(self, true, 0ul);
	}

	[System.Security.SecuritySafeCritical]
	internal static unsafe WPFUI.Dlg_slicer ResolveSlicerDialog(OpaqueRecord23* self)
	{
		// The first 8 bytes of the native record hold a GCHandle value. Converting it back gives
		// the managed object, and the cast throws InvalidCastException if the target is of another
		// type. Every Resolve* method below uses this same lookup with its own target type.
		IntPtr handle = new IntPtr(*(long*)self);
		GCHandle gcHandle = (GCHandle)handle;
		return (WPFUI.Dlg_slicer)gcHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal static unsafe WPFUI.Dlg_setting4 ResolveSetting4Dialog(OpaqueRecord20* self)
	{
		IntPtr handle = new IntPtr(*(long*)self);
		GCHandle gcHandle = (GCHandle)handle;
		return (WPFUI.Dlg_setting4)gcHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal static unsafe WPFUI.Dlg_machineConfig ResolveMachineConfigDialog(OpaqueRecord15* self)
	{
		IntPtr handle = new IntPtr(*(long*)self);
		GCHandle gcHandle = (GCHandle)handle;
		return (WPFUI.Dlg_machineConfig)gcHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal static unsafe WPFUI.Form1_C3DP_Main4 ResolveMainDialog(OpaqueRecord26* self)
	{
		IntPtr handle = new IntPtr(*(long*)self);
		GCHandle gcHandle = (GCHandle)handle;
		return (WPFUI.Form1_C3DP_Main4)gcHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal static unsafe WPFUI.Form1_Dlg_supports4 ResolveSupportsDialog(OpaqueRecord58* self)
	{
		IntPtr handle = new IntPtr(*(long*)self);
		GCHandle gcHandle = (GCHandle)handle;
		return (WPFUI.Form1_Dlg_supports4)gcHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal static unsafe WPFUI.Form1_Dlg_machineConfig4 ResolveFormMachineConfigDialog(OpaqueRecord50* self)
	{
		IntPtr handle = new IntPtr(*(long*)self);
		GCHandle gcHandle = (GCHandle)handle;
		return (WPFUI.Form1_Dlg_machineConfig4)gcHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal static unsafe WPFUI.Form1_Dlg_About4 ResolveAboutDialogHandle(OpaqueRecord29* self)
	{
		IntPtr handle = new IntPtr(*(long*)self);
		GCHandle gcHandle = (GCHandle)handle;
		return (WPFUI.Form1_Dlg_About4)gcHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal static unsafe WPFUI.SplashScreen ResolveSplashHandle(SplashHandle* self)
	{
		IntPtr handle = new IntPtr(*(long*)self);
		GCHandle gcHandle = (GCHandle)handle;
		return (WPFUI.SplashScreen)gcHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal static unsafe WPFUI.Form1_Dlg_File4 ResolveFileDialogHandle(OpaqueRecord35* self)
	{
		IntPtr handle = new IntPtr(*(long*)self);
		GCHandle gcHandle = (GCHandle)handle;
		return (WPFUI.Form1_Dlg_File4)gcHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal static unsafe WPFUI.Form1_Dlg_AutoUpdate4 ResolveAutoUpdateDialog(OpaqueRecord32* self)
	{
		IntPtr handle = new IntPtr(*(long*)self);
		GCHandle gcHandle = (GCHandle)handle;
		return (WPFUI.Form1_Dlg_AutoUpdate4)gcHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal static unsafe WPFUI.Dlg_setting_start_4 ResolveSettingStartDialog(OpaqueRecord21* self)
	{
		IntPtr handle = new IntPtr(*(long*)self);
		GCHandle gcHandle = (GCHandle)handle;
		return (WPFUI.Dlg_setting_start_4)gcHandle.Target;
	}

	internal static unsafe void ClearVectorIz(std.StdVectorIz* self)
	{
		eze(self);
	}

	internal static unsafe void ClearVectorFe(std.StdAtlElementVector* self)
	{
		ezl(self);
	}

	internal static unsafe void ClearVectorFf(std.ff* self)
	{
		ezm(self);
	}

	internal static unsafe BrandConfig* BrandConfigAt(std.StdIteratorFj* self, ulong _Pos)
	{
		// BrandConfig stride is 40 bytes, matching the element size AllocateBrandConfigs
		// multiplies by.
		return (BrandConfig*)(*(byte**)self + _Pos * 40ul);
	}

	internal static unsafe MachineConfig* MachineConfigAt(std.fk* self, ulong _Pos)
	{
		// MachineConfig stride is 184 bytes; _Pos 2 gives the buffer start plus 368.
		return (MachineConfig*)(*(byte**)self + _Pos * 184ul);
	}

	internal static unsafe StrengthConfig* StrengthConfigAt(std.StdIteratorJs* self, ulong _Pos)
	{
		// StrengthConfig stride is 264 bytes; _Pos 1 gives the buffer start plus 264.
		return (StrengthConfig*)(*(byte**)self + _Pos * 264ul);
	}

	internal static unsafe void ReleaseGcHandleJu(msclr.interop.details.ju* self)
	{
		// The 64-bit handle value stored at the start of self is passed to imr; ReleaseGcHandleJv
		// does the same for its own type.
		imr(*(long*)self);
	}

	internal static unsafe void ReleaseGcHandleJv(msclr.interop.details.jv* self)
	{
		imr(*(long*)self);
	}

	internal static unsafe uint* GetFirstUIntPointer(std.jn* self)
	{
		// Returns the pointer held in the first word of self, not the value it points to.
		return *(uint**)self;
	}

	internal static unsafe std.ip* InitAtlStringIterator(std.ip* self, ATL.AtlElement* _Parg, std._Container_base0* _Pvector)
	{
		*(ATL.AtlElement**)self = _Parg;
		return self;
	}

	internal static unsafe void FreeIfNotFixedBuffer(sbyte* pBuff, sbyte* pszFixedBuffer, int nFixedBufferLength)
	{
		// Only a buffer that differs from the caller's fixed buffer is freed, so a fixed buffer is
		// never passed to free.
		if (pBuff != pszFixedBuffer)
		{
			free(pBuff);
		}
	}

	internal static unsafe ATL.AtlElement* CopyAtlStringRange(ATL.AtlElement* _First, ATL.AtlElement* _Last, ATL.AtlElement* _Dest, std.gl* _Al)
	{
		// From here to MoveDeleteBrandRange, each copy and move pair for a given element type
		// calls the same fd* helper, so moving is done exactly as copying.
		return fdb(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe SupportConfig* CopySupportConfigRange(SupportConfig* _First, SupportConfig* _Last, SupportConfig* _Dest, std.fx* _Al)
	{
		return fdc(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe ExposureConfig* CopyExposureConfigRange(ExposureConfig* _First, ExposureConfig* _Last, ExposureConfig* _Dest, std.fy* _Al)
	{
		return fdd(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe ResinConfig* CopyResinConfigRange(ResinConfig* _First, ResinConfig* _Last, ResinConfig* _Dest, std.fz* _Al)
	{
		return fde(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe BrandConfig* CopyBrandConfigRange(BrandConfig* _First, BrandConfig* _Last, BrandConfig* _Dest, std.ga* _Al)
	{
		return fdf(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe MachineConfig* CopyMachineConfigRange(MachineConfig* _First, MachineConfig* _Last, MachineConfig* _Dest, std.gb* _Al)
	{
		return fdg(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe MultiSliceConfig* CopyMultiSliceConfigRange(MultiSliceConfig* _First, MultiSliceConfig* _Last, MultiSliceConfig* _Dest, std.ka* _Al)
	{
		return fdh(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe StrengthConfig* CopyStrengthConfigRange(StrengthConfig* _First, StrengthConfig* _Last, StrengthConfig* _Dest, std.kb* _Al)
	{
		return fdi(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe DeleteMachine* CopyDeleteMachineRange(DeleteMachine* _First, DeleteMachine* _Last, DeleteMachine* _Dest, std.kc* _Al)
	{
		return fdj(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe std.iq* CopyIqRange(std.iq* self, std.iq _First, std.iq _Last, std.iq _Dest)
	{
		// fch writes its result into self, which is returned so the call can be assigned or
		// chained.
		fch(self, _First, _Last, _Dest, default(std._Nonscalar_ptr_iterator_tag));
		return self;
	}

	internal static unsafe ATL.AtlElement* MoveAtlStringRange(ATL.AtlElement* _First, ATL.AtlElement* _Last, ATL.AtlElement* _Dest, std.gl* _Al)
	{
		return fdb(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe SupportConfig* MoveSupportConfigRange(SupportConfig* _First, SupportConfig* _Last, SupportConfig* _Dest, std.fx* _Al)
	{
		return fdc(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe ExposureConfig* MoveExposureConfigRange(ExposureConfig* _First, ExposureConfig* _Last, ExposureConfig* _Dest, std.fy* _Al)
	{
		return fdd(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe ResinConfig* MoveResinConfigRange(ResinConfig* _First, ResinConfig* _Last, ResinConfig* _Dest, std.fz* _Al)
	{
		return fde(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe BrandConfig* MoveBrandConfigRange(BrandConfig* _First, BrandConfig* _Last, BrandConfig* _Dest, std.ga* _Al)
	{
		return fdf(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe MachineConfig* MoveMachineConfigRange(MachineConfig* _First, MachineConfig* _Last, MachineConfig* _Dest, std.gb* _Al)
	{
		return fdg(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe MultiSliceConfig* MoveMultiSliceConfigRange(MultiSliceConfig* _First, MultiSliceConfig* _Last, MultiSliceConfig* _Dest, std.ka* _Al)
	{
		return fdh(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe StrengthConfig* MoveStrengthConfigRange(StrengthConfig* _First, StrengthConfig* _Last, StrengthConfig* _Dest, std.kb* _Al)
	{
		return fdi(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe DeleteMachine* MoveDeleteMachineRange(DeleteMachine* _First, DeleteMachine* _Last, DeleteMachine* _Dest, std.kc* _Al)
	{
		return fdj(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe DeleteBrand* CopyDeleteBrandRange(DeleteBrand* _First, DeleteBrand* _Last, DeleteBrand* _Dest, std.gm* _Al)
	{
		return fdr(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe DeleteBrand* MoveDeleteBrandRange(DeleteBrand* _First, DeleteBrand* _Last, DeleteBrand* _Dest, std.gm* _Al)
	{
		return fdr(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe void ResetWinAppEx(CWinAppEx* self)
	{
	}

	internal static unsafe int GetWinAppExStatus(CWinAppEx* self, CWnd* window)
	{
		return 0;
	}

	internal static unsafe uint GetWinAppFlags(CWinApp* self)
	{
		// Always returns the fixed value 5000, whatever self holds.
		return 5000u;
	}

	internal static unsafe void* GetNullWinAppPointer(CWinApp* self)
	{
		return null;
	}

	internal static unsafe uint GetWinAppReserved(CWinApp* self)
	{
		return 0u;
	}

	internal static void ThrowLastWin32Error()
	{
		uint error = GetLastError();
		uint hr;
		// A code that is zero or has the top bit set is already in HRESULT form and is passed
		// through unchanged.
		if ((int)error <= 0)
		{
			hr = error;
		}
		else
		{
			// Otherwise the low 16 bits are placed under the 0x80070000 prefix, as
			// HRESULT_FROM_WIN32 does: error 5 becomes 0x80070005.
			hr = error & 65535u | 2147942400u;
		}
		ThrowHresultError((int)hr);
	}

	internal static unsafe bool AtlStringsEqual(ATL.AtlElement* str1, ATL.AtlElement* str2)
	{
		// Compares str1 with the buffer of str2 through ipv; the strings count as equal when ipv
		// returns zero.
		return ipv(str1, imy((ATL.df*)str2)) == 0;
	}

	internal static unsafe int CreateDirectory(char* lpPathName, _SECURITY_ATTRIBUTES* lpSecurityAttributes)
	{
		// Forwards to the wide-character Win32 call; a nonzero result means the directory was
		// created.
		return CreateDirectoryW(lpPathName, lpSecurityAttributes);
	}

	internal static unsafe _bstr_t* AssignBstrCopy(_bstr_t* self, _bstr_t* s)
	{
		_bstr_t.Data_t* data;
		// The new 24-byte Data_t is built before the old data is released. If fei throws, the
		// finally block frees the block and self still holds its previous value.
		_bstr_t.Data_t* memory = (_bstr_t.Data_t*)@new(24ul);
		bool constructed = false;
		try
		{
			if (memory != null)
			{
				data = fei(memory, self, s);
			}
			else
			{
				data = null;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(memory);
			}
		}
		// Data can be null here only when @new failed. _com_issue_error then receives the same
		// HRESULT that ThrowHresultError maps to a memory exception.
		if (data == null)
		{
			_com_issue_error(-2147024882);
		}
		// The old data is released through fel, and the slot zeroed, before the new pointer is
		// stored, so self never points at released data.
		ulong previous = (ulong)(*(long*)self);
		if (previous != 0ul)
		{
			fel(previous);
			*(long*)self = 0L;
		}
		*(_bstr_t.Data_t**)self = data;
		return self;
	}

	internal static unsafe void FreeBstrHandle(_bstr_t* self)
	{
		// The slot is zeroed after fel releases the data, so a second call finds zero and does
		// nothing; FreeBstrHandleCopy behaves the same way.
		ulong data = (ulong)(*(long*)self);
		if (data != 0ul)
		{
			fel(data);
			*(long*)self = 0L;
		}
	}

	internal static unsafe void FreeBstrHandleCopy(_bstr_t* self)
	{
		ulong data = (ulong)(*(long*)self);
		if (data != 0ul)
		{
			fel(data);
			*(long*)self = 0L;
		}
	}

	internal static unsafe bool AtlStringEqualsChars(ATL.AtlElement* str1, char* psz2)
	{
		return ipv(str1, psz2) == 0;
	}

	internal static void ThrowHresultError(int hr)
	{
		// The out-of-memory HRESULT goes to the MFC memory exception. Every other value, including
		// 0 passed through by ThrowLastWin32Error, reaches AfxThrowOleException.
		if (hr == -2147024882)
		{
			AfxThrowMemoryException();
		}
		AfxThrowOleException(hr);
	}

	internal static unsafe CRuntimeClass* GetRuntimeClass()
	{
		return irv();
	}

	internal static unsafe int IsDocumentDirty(CCCUOGLDoc* self)
	{
		// Normalizes irs's result to exactly 0 or 1.
		return irs((CDocument*)self) != 0 ? 1 : 0;
	}

	internal static unsafe void SerializeDocument(CCCUOGLDoc* self, CArchive* ar)
	{
	}

	internal static unsafe void DocumentPreInitHook(CDocument* self)
	{
	}

	internal static unsafe void DocumentPostInitHook(CDocument* self)
	{
	}

	internal static unsafe void DocumentCloseHook(CDocument* self)
	{
	}

	internal static unsafe void DocumentSaveHook(CDocument* self)
	{
	}

	internal static unsafe void DocumentValidateHook(CDocument* self)
	{
	}

	internal static unsafe void DocumentReleaseHook(CDocument* self)
	{
	}

	internal static unsafe void RegisterAtExitFgm()
	{
		_atexit_m(&fgm);
	}

	internal static unsafe void CreateReaderBjc()
	{
		// Fills bjc from irl, the same factory that CreateReaderAqc uses for aqc, so the two
		// fields hold separate objects from one source.
		bjc = (OpenMesh.IO.BaseReader*)irl();
	}

	internal static unsafe void CreateReaderBja()
	{
		bja = (OpenMesh.IO.BaseReader*)irk();
	}

	internal static unsafe void CreateReaderBiy()
	{
		biy = (OpenMesh.IO.BaseReader*)irj();
	}

	internal static unsafe void CreateReaderBiw()
	{
		biw = (OpenMesh.IO.BaseReader*)iri();
	}

	internal static unsafe void CreateReaderBiu()
	{
		biu = (OpenMesh.IO.BaseReader*)irh();
	}

	internal static unsafe void CreateWriterBis()
	{
		bis = (OpenMesh.IO.BaseWriter*)irg();
	}
}
