/*
 * Keeps managed dialog, form and model objects reachable through raw record pointers. The first
 * eight bytes of each record hold a GCHandle value. An Alloc method creates an empty Normal handle
 * and writes it there, and a Set method points that handle at an object. A Get or Read method
 * casts the handle's Target back to its type, and a Free method releases the handle and writes 0
 * into the slot. For a record, Alloc must come first and nothing may use the record after Free.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using WPFUI;

internal partial class Module1
{

    /// <summary>
    /// Releases the handle stored in the record and writes 0 back, so the record no longer holds a
    /// released handle value. A second Free, or any later Get or Set, then fails in the
    /// IntPtr-to-GCHandle conversion, which rejects a zero value with InvalidOperationException.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeObjectsHandle(OpaqueRecord18* handle)
    {
        // The slot is read as a 64-bit integer and turned back into an IntPtr. It must hold a
        // value written by an Alloc method, because the conversion on the next line treats it as a
        // live handle.
        IntPtr target = new IntPtr(*(long*)handle);
        GCHandle gcHandle = (GCHandle)target;
        // After this call the handle no longer keeps the Dlg_objects set by SetObjectsTarget
        // alive, so that object can be collected once nothing else refers to it.
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Repoints the handle already in the record without allocating a new one, so the slot value
    /// stays the same. It returns the same record pointer, so the call can be used inline wherever
    /// a handle record is expected.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe OpaqueRecord18* SetObjectsTarget(OpaqueRecord18* handle, Dlg_objects t)
    {
        IntPtr target = new IntPtr(*(long*)handle);
        GCHandle gcHandle = (GCHandle)target;
        // Setting Target on a Normal handle keeps t reachable by the garbage collector until the
        // handle is freed or Target is set again. Passing null just empties the handle.
        gcHandle.Target = t;
        return handle;
    }
    
    /// <summary>
    /// Converts the stored value back to a GCHandle and casts its Target to Dlg_objects. If the
    /// Target holds an object of another type, the cast throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Dlg_objects GetObjectsTarget(OpaqueRecord18* handle)
    {
		IntPtr target = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)target;
		// Target is null until a Set call has stored an object through this handle.
		return (Dlg_objects)gcHandle.Target;
    }

    /// <summary>
    /// GCHandle.Alloc(null) creates a handle with no target, and its value is written into the
    /// first eight bytes of the record so that later calls can find it. The record pointer is
    /// returned unchanged.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe OpaqueRecord14* AllocLayoutHandle(OpaqueRecord14* phandle)
    {
        // Each handle made here has to be passed to the matching Free method later, or its entry
        // in the runtime's handle table is never released.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        return phandle;
    }

    /// <summary>
    /// Only the GC handle is released here. Nothing in this method disposes or closes the
    /// Dlg_layout the handle referred to.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeLayoutHandle(OpaqueRecord14* phandle)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)phandle = 0L;
    }

    /// <summary>
    /// Calling this again on the same record replaces the previous Target, so the earlier
    /// Dlg_layout is no longer held by this handle. One record refers to at most one object at a
    /// time.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe OpaqueRecord14* SetLayoutTarget(OpaqueRecord14* phandle, Dlg_layout t)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Target = t;
        return phandle;
    }

    /// <summary>
    /// Reads the handle value from the record again on every call, so the result reflects the
    /// latest SetLayoutTarget on that record.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Dlg_layout GetLayoutTarget(OpaqueRecord14* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (Dlg_layout)gcHandle.Target;
    }

    /// <summary>
    /// Overwrites the record's first eight bytes without reading them first, so the slot should be
    /// unused or already freed when this is called.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static OpaqueRecord24* AllocSupportsHandle(OpaqueRecord24* phandle)
    {
        // GCHandle.Alloc with no type argument makes a Normal handle: the target is kept alive but
        // not pinned. Only the handle value is stored, never an object address.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        return phandle;
    }

    /// <summary>
    /// Expects a record filled by AllocSupportsHandle. The slot value goes straight back into a
    /// GCHandle, and the only check is the conversion's own test for zero.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeSupportsHandle(OpaqueRecord24* phandle)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)phandle = 0L;
    }

    /// <summary>
    /// Needs a live handle in the record. On a record already freed by FreeSupportsHandle, the slot
    /// holds 0 and the conversion throws before Target is touched.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static OpaqueRecord24* SetSupportsTarget(OpaqueRecord24* phandle, Dlg_supports t)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Target = t;
        return phandle;
    }

    /// <summary>
    /// Changes neither the record nor the handle, so it can be called any number of times between
    /// Set and Free.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Dlg_supports GetSupportsTarget(OpaqueRecord24* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (Dlg_supports)gcHandle.Target;
    }

    /// <summary>
    /// Life of an orient record p: after this call the slot holds a nonzero handle value with
    /// Target null. SetOrientTarget(p, d) keeps that value and makes Target d, and
    /// GetOrientTarget(p) then returns d. FreeOrientHandle(p) writes 0, after which
    /// GetOrientTarget(p) throws.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static OpaqueRecord19* AllocOrientHandle(OpaqueRecord19* phandle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        return phandle;
    }

    /// <summary>
    /// gcHandle is a local struct built from the slot value, so Free does not change the record
    /// itself. The explicit store of 0 after it is what marks the record as released.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeOrientHandle(OpaqueRecord19* phandle)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)phandle = 0L;
    }

    /// <summary>
    /// Setting Target on the local GCHandle copy still changes the shared handle, because the
    /// target lives in the runtime's handle table and not in the struct.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static OpaqueRecord19* SetOrientTarget(OpaqueRecord19* phandle, Dlg_orient t)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Target = t;
        return phandle;
    }

    /// <summary>
    /// Unlike the Alloc, Free and Set methods, the readers have no DebuggerStepThrough attribute,
    /// so a debugger can step into them.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Dlg_orient GetOrientTarget(OpaqueRecord19* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (Dlg_orient)gcHandle.Target;
    }

    /// <summary>
    /// Like the mesh record, the emodel record has two readers, GetEmodelTarget and
    /// ReadEmodelTarget. Both use the handle this method creates.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static OpaqueRecord04* AllocEmodelHandle(OpaqueRecord04* phandle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        return phandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeEmodelHandle(OpaqueRecord04* phandle)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)phandle = 0L;
    }

    /// <summary>
    /// The DALVOVEX_Emodel passed in stays reachable through this handle, even after every other
    /// reference to it is dropped, until FreeEmodelHandle runs.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static OpaqueRecord04* SetEmodelTarget(OpaqueRecord04* phandle, DALVOVEX_Emodel t)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Target = t;
        return phandle;
    }

    /// <summary>
    /// Reading the slot through a long pointer assumes the record starts with an eight-byte handle
    /// field. The record type itself is never inspected.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static DALVOVEX_Emodel GetEmodelTarget(OpaqueRecord04* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (DALVOVEX_Emodel)gcHandle.Target;
    }

    /// <summary>
    /// Runs the same steps as GetEmodelTarget on the same slot, so for a given record both return
    /// the same object and both throw once the record is freed.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static DALVOVEX_Emodel ReadEmodelTarget(OpaqueRecord04* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (DALVOVEX_Emodel)gcHandle.Target;
    }

    /// <summary>
    /// The explicit GCHandle-to-IntPtr conversion gives the handle's value, not an object address.
    /// Copies of the record all name the same handle, but freeing through one copy zeroes only that
    /// copy's slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static OpaqueRecord16* AllocModuleHandle(OpaqueRecord16* phandle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        return phandle;
    }

    /// <summary>
    /// After this, the record can be passed to AllocModuleHandle again to get a fresh handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeModuleHandle(OpaqueRecord16* phandle)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)phandle = 0L;
    }

    /// <summary>
    /// Returns phandle itself rather than a new record, so a caller writing p = SetModuleTarget(p,
    /// m) keeps the same pointer.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static OpaqueRecord16* SetModuleTarget(OpaqueRecord16* phandle, Dlg_module t)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Target = t;
        return phandle;
    }

    /// <summary>
    /// The cast gives back the static type Dlg_module from the object-typed Target.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Dlg_module GetModuleTarget(OpaqueRecord16* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (Dlg_module)gcHandle.Target;
    }

    /// <summary>
    /// Because the argument is returned, the allocation can be nested straight into a Set call, as
    /// in SetBuildBaseTarget(AllocBuildBaseHandle(p), x).
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static DlgBuildBaseHandle* AllocBuildBaseHandle(DlgBuildBaseHandle* phandle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        return phandle;
    }

    /// <summary>
    /// Must run after the last GetBuildBaseTarget on the record. Any later read sees a zero slot
    /// and throws.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeBuildBaseHandle(DlgBuildBaseHandle* phandle)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)phandle = 0L;
    }

    /// <summary>
    /// Stores an emDlg_buildBase without creating another handle, so the record still owns exactly
    /// one handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static DlgBuildBaseHandle* SetBuildBaseTarget(DlgBuildBaseHandle* phandle, emDlg_buildBase t)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Target = t;
        return phandle;
    }

    /// <summary>
    /// Returns the object most recently stored by SetBuildBaseTarget, or null if none was stored
    /// after the Alloc.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static emDlg_buildBase GetBuildBaseTarget(DlgBuildBaseHandle* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (emDlg_buildBase)gcHandle.Target;
    }

    /// <summary>
    /// Works on DlgBuildAboutHandle records, whose Set and Get methods take and return
    /// emDlg_buildAbut.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static DlgBuildAboutHandle* AllocBuildAboutHandle(DlgBuildAboutHandle* phandle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        return phandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeBuildAboutHandle(DlgBuildAboutHandle* phandle)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)phandle = 0L;
    }

    /// <summary>
    /// Stores t in the handle created by AllocBuildAboutHandle. The record must not have been
    /// freed.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static DlgBuildAboutHandle* SetBuildAboutTarget(DlgBuildAboutHandle* phandle, emDlg_buildAbut t)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Target = t;
        return phandle;
    }

    /// <summary>
    /// Casts the Target to emDlg_buildAbut, and throws InvalidCastException if some other type was
    /// stored in the handle.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static emDlg_buildAbut GetBuildAboutTarget(DlgBuildAboutHandle* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (emDlg_buildAbut)gcHandle.Target;
    }

    /// <summary>
    /// The make-emodel record owns a handle separate from the emodel record's, so freeing one
    /// leaves the other's object reachable.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static DlgMakeEmodelHandle* AllocMakeEmodelHandle(DlgMakeEmodelHandle* phandle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        return phandle;
    }

    /// <summary>
    /// Writes 0 into the DlgMakeEmodelHandle slot after releasing it, which a later reader detects
    /// as a freed record.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeMakeEmodelHandle(DlgMakeEmodelHandle* phandle)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)phandle = 0L;
    }

    /// <summary>
    /// Ties an emDlg_makeEmodel to the record until FreeMakeEmodelHandle or another Set replaces
    /// it.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static DlgMakeEmodelHandle* SetMakeEmodelTarget(DlgMakeEmodelHandle* phandle, emDlg_makeEmodel t)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Target = t;
        return phandle;
    }

    [SecuritySafeCritical]
    internal unsafe static emDlg_makeEmodel GetMakeEmodelTarget(DlgMakeEmodelHandle* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (emDlg_makeEmodel)gcHandle.Target;
    }

    /// <summary>
    /// Starts the hollow record's life with an empty handle. Dlg_hollow is attached later by
    /// SetHollowTarget.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static OpaqueRecord13* AllocHollowHandle(OpaqueRecord13* phandle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        return phandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeHollowHandle(OpaqueRecord13* phandle)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)phandle = 0L;
    }

    /// <summary>
    /// The pointer returned is the one passed in, not a copy of the record.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static OpaqueRecord13* SetHollowTarget(OpaqueRecord13* phandle, Dlg_hollow t)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Target = t;
        return phandle;
    }

    /// <summary>
    /// Returns the Dlg_hollow held by the record's handle. It throws once FreeHollowHandle has
    /// zeroed the slot.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Dlg_hollow GetHollowTarget(OpaqueRecord13* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (Dlg_hollow)gcHandle.Target;
    }

    /// <summary>
    /// The mesh record is the second record with both a Get and a Read accessor.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static OpaqueRecord06* AllocMeshHandle(OpaqueRecord06* phandle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        return phandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeMeshHandle(OpaqueRecord06* phandle)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)phandle = 0L;
    }

    /// <summary>
    /// Keeps the DALVOVEX_Mesh alive through the handle, independently of the emodel record's
    /// handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static OpaqueRecord06* SetMeshTarget(OpaqueRecord06* phandle, DALVOVEX_Mesh t)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Target = t;
        return phandle;
    }

    /// <summary>
    /// Looks up the mesh through the handle value in the record's first eight bytes.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static DALVOVEX_Mesh GetMeshTarget(OpaqueRecord06* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (DALVOVEX_Mesh)gcHandle.Target;
    }

    /// <summary>
    /// Same steps as GetMeshTarget, so for one record both readers always return the same object.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static DALVOVEX_Mesh ReadMeshTarget(OpaqueRecord06* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (DALVOVEX_Mesh)gcHandle.Target;
    }

    /// <summary>
    /// Fills the slicer record's slot with a new handle whose Target starts as null.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static OpaqueRecord23* AllocSlicerHandle(OpaqueRecord23* phandle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        return phandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeSlicerHandle(OpaqueRecord23* phandle)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)phandle = 0L;
    }

    /// <summary>
    /// Setting a Dlg_slicer here does not allocate, so it can be repeated freely while the handle
    /// is live.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static OpaqueRecord23* SetSlicerTarget(OpaqueRecord23* phandle, Dlg_slicer t)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Target = t;
        return phandle;
    }

    /// <summary>
    /// Throws InvalidOperationException if called on a freed slicer record, because the slot then
    /// holds 0.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Dlg_slicer GetSlicerTarget(OpaqueRecord23* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (Dlg_slicer)gcHandle.Target;
    }

    /// <summary>
    /// Allocates the handle for the text record and stores its value in the first eight bytes.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static OpaqueRecord25* AllocTextHandle(OpaqueRecord25* phandle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        return phandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeTextHandle(OpaqueRecord25* phandle)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)phandle = 0L;
    }

    /// <summary>
    /// Replaces any Dlg_text previously held by this record's handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static OpaqueRecord25* SetTextTarget(OpaqueRecord25* phandle, Dlg_text t)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Target = t;
        return phandle;
    }

    /// <summary>
    /// Returns the current Dlg_text, with no side effect on the record.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Dlg_text GetTextTarget(OpaqueRecord25* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (Dlg_text)gcHandle.Target;
    }

    /// <summary>
    /// Settings4 records pair with Dlg_setting4 through the handle created here.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static OpaqueRecord20* AllocSettings4Handle(OpaqueRecord20* phandle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        return phandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeSettings4Handle(OpaqueRecord20* phandle)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)phandle = 0L;
    }

    /// <summary>
    /// The Dlg_setting4 stays reachable until FreeSettings4Handle runs or a later Set replaces it.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static OpaqueRecord20* SetSettings4Target(OpaqueRecord20* phandle, Dlg_setting4 t)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Target = t;
        return phandle;
    }

    /// <summary>
    /// The cast to Dlg_setting4 fails with InvalidCastException if the handle holds another type.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Dlg_setting4 GetSettings4Target(OpaqueRecord20* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (Dlg_setting4)gcHandle.Target;
    }

    /// <summary>
    /// Creates the object-info handle. The record must not already hold a live handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static OpaqueRecord17* AllocObjInfoHandle(OpaqueRecord17* phandle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        return phandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeObjInfoHandle(OpaqueRecord17* phandle)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)phandle = 0L;
    }

    /// <summary>
    /// Attaches a Dlg_objInfo to the handle and returns the record for chaining.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static OpaqueRecord17* SetObjInfoTarget(OpaqueRecord17* phandle, Dlg_objInfo t)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Target = t;
        return phandle;
    }

    [SecuritySafeCritical]
    internal unsafe static Dlg_objInfo GetObjInfoTarget(OpaqueRecord17* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (Dlg_objInfo)gcHandle.Target;
    }

    /// <summary>
    /// Creates the handle used by the Dlg_advMove accessors below.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static OpaqueRecord11* AllocAdvMoveHandle(OpaqueRecord11* phandle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        return phandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeAdvMoveHandle(OpaqueRecord11* phandle)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)phandle = 0L;
    }

    /// <summary>
    /// The handle keeps the Dlg_advMove alive, but not pinned, so the object can still move in
    /// memory.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static OpaqueRecord11* SetAdvMoveTarget(OpaqueRecord11* phandle, Dlg_advMove t)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Target = t;
        return phandle;
    }

    [SecuritySafeCritical]
    internal unsafe static Dlg_advMove GetAdvMoveTarget(OpaqueRecord11* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (Dlg_advMove)gcHandle.Target;
    }

    /// <summary>
    /// Allocates the handle for the record that later holds a Dlg_SLA.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static OpaqueRecord09* AllocSlaHandle(OpaqueRecord09* phandle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        return phandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeSlaHandle(OpaqueRecord09* phandle)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)phandle = 0L;
    }

    /// <summary>
    /// Overwrites whatever Dlg_SLA the handle held before.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static OpaqueRecord09* SetSlaTarget(OpaqueRecord09* phandle, Dlg_SLA t)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Target = t;
        return phandle;
    }

    [SecuritySafeCritical]
    internal unsafe static Dlg_SLA GetSlaTarget(OpaqueRecord09* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (Dlg_SLA)gcHandle.Target;
    }

    /// <summary>
    /// Creates the machine-config handle. Pair it with FreeMachineConfigHandle to release the
    /// handle table entry.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static OpaqueRecord15* AllocMachineConfigHandle(OpaqueRecord15* phandle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        return phandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeMachineConfigHandle(OpaqueRecord15* phandle)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)phandle = 0L;
    }

    /// <summary>
    /// Stores a Dlg_machineConfig. The slot value is unchanged, so existing copies of the record
    /// see the new target too.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static OpaqueRecord15* SetMachineConfigTarget(OpaqueRecord15* phandle, Dlg_machineConfig t)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Target = t;
        return phandle;
    }

    [SecuritySafeCritical]
    internal unsafe static Dlg_machineConfig GetMachineConfigTarget(OpaqueRecord15* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (Dlg_machineConfig)gcHandle.Target;
    }

    /// <summary>
    /// The main form record holds a Form1_DALVOVEX_Main4 once SetMainForm4Target has run.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static OpaqueRecord26* AllocMainForm4Handle(OpaqueRecord26* phandle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        return phandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeMainForm4Handle(OpaqueRecord26* phandle)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)phandle = 0L;
    }

    /// <summary>
    /// Holding the form in a Normal handle keeps it from being collected while only the record
    /// refers to it.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static OpaqueRecord26* SetMainForm4Target(OpaqueRecord26* phandle, Form1_DALVOVEX_Main4 t)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Target = t;
        return phandle;
    }

    /// <summary>
    /// Returns the Form1_DALVOVEX_Main4 held by the handle, or null before the first Set.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Form1_DALVOVEX_Main4 GetMainForm4Target(OpaqueRecord26* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (Form1_DALVOVEX_Main4)gcHandle.Target;
    }

    /// <summary>
    /// Creates the handle for the record that holds a Form1_DALVOVEX_MainUp4.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static OpaqueRecord27* AllocMainUpForm4Handle(OpaqueRecord27* phandle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        return phandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeMainUpForm4Handle(OpaqueRecord27* phandle)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)phandle = 0L;
    }

    /// <summary>
    /// Repoints the existing handle and leaves the record's slot unchanged.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static OpaqueRecord27* SetMainUpForm4Target(OpaqueRecord27* phandle, Form1_DALVOVEX_MainUp4 t)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Target = t;
        return phandle;
    }

    [SecuritySafeCritical]
    internal unsafe static Form1_DALVOVEX_MainUp4 GetMainUpForm4Target(OpaqueRecord27* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (Form1_DALVOVEX_MainUp4)gcHandle.Target;
    }

    /// <summary>
    /// Allocates the handle for the record that later holds a Form1_Dlg_layout4.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static OpaqueRecord49* AllocFormLayout4Handle(OpaqueRecord49* phandle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        return phandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeFormLayout4Handle(OpaqueRecord49* phandle)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)phandle = 0L;
    }

    /// <summary>
    /// The record stays valid for GetFormLayout4Target until FreeFormLayout4Handle zeroes it.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static OpaqueRecord49* SetFormLayout4Target(OpaqueRecord49* phandle, Form1_Dlg_layout4 t)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Target = t;
        return phandle;
    }

    [SecuritySafeCritical]
    internal unsafe static Form1_Dlg_layout4 GetFormLayout4Target(OpaqueRecord49* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (Form1_Dlg_layout4)gcHandle.Target;
    }

    /// <summary>
    /// Allocates the handle for the record that holds a Form1_Dlg_size4.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static OpaqueRecord57* AllocFormSize4Handle(OpaqueRecord57* phandle)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        return phandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeFormSize4Handle(OpaqueRecord57* phandle)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Free();
        *(long*)phandle = 0L;
    }

    /// <summary>
    /// Sets the Form1_Dlg_size4 target and returns the same record pointer.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static OpaqueRecord57* SetFormSize4Target(OpaqueRecord57* phandle, Form1_Dlg_size4 t)
    {
        IntPtr target = new IntPtr(*(long*)phandle);
        GCHandle gcHandle = (GCHandle)target;
        gcHandle.Target = t;
        return phandle;
    }

    /// <summary>
    /// Reads the size form back through the stored handle value.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Form1_Dlg_size4 GetFormSize4Target(OpaqueRecord57* phandle)
    {
		IntPtr target = new IntPtr(*(long*)phandle);
		GCHandle gcHandle = (GCHandle)target;
		return (Form1_Dlg_size4)gcHandle.Target;
    }

    /// <summary>
    /// Gives the extra record an empty Normal handle, written into its first eight bytes.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static OpaqueRecord53* AllocExtraHandle(OpaqueRecord53* phandle)
    {
        // The widening to long means a 32-bit handle value fills the whole eight-byte slot.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)phandle = (long)intPtr.ToPointer();
        // Returns the record pointer it was given, so the caller can pass it straight on.
        return phandle;
    }
}
