/*
 * Lets records reached through raw pointers refer to managed dialog, view and splash-screen
 * objects by keeping a GCHandle's integer value in the first eight bytes of each record. The
 * methods come in groups, one per record type, that share a lifecycle. An Alloc method creates a
 * handle with no target and writes its value into the record, and a Set method points that handle
 * at an object. Get or Read methods turn the stored value back into a handle and cast its target,
 * and a Free method releases the handle and writes zero into the slot. The record's slot is the
 * only shared state, and the handle keeps its target reachable until Free runs.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using WPFUI;

internal partial class Module1
{
	/// <summary>
	/// Releases the orientation dialog's handle and zeroes the record's slot, so the record stops
	/// keeping the dialog reachable. The slot must hold a live handle: converting zero to a
	/// GCHandle throws InvalidOperationException, so a second call on the same record throws
	/// instead of freeing anything.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeOrientHandle(OpaqueRecord53* handle)
	{
		// The record's first eight bytes are read as a 64-bit integer and rewrapped as an IntPtr,
		// giving back the exact value that the allocation wrote there.
		IntPtr intPtr = new IntPtr(*(long*)handle);
		// The explicit conversion rebuilds the GCHandle from its integer form without allocating,
		// so it refers to the same runtime slot and the same target as before.
		GCHandle gcHandle = (GCHandle)intPtr;
		// Free gives the slot back to the runtime, and the target becomes collectable if nothing
		// else refers to it. The zero written next makes any later Get, Set or Free on this record
		// throw InvalidOperationException rather than act on a released value.
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Points the record's existing handle at the given dialog and returns the same record pointer,
	/// so the call can be chained after an allocation. No handle is created, and passing null
	/// clears the reference while the handle stays allocated and still needs freeing.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static OpaqueRecord53* SetOrientTarget(OpaqueRecord53* handle, Form1_Dlg_orient4 target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		// Assigning Target makes the new object reachable through this handle and drops the
		// handle's reference to the old one. The old object is not closed or disposed here.
		gcHandle.Target = target;
		return handle;
	}

	/// <summary>
	/// Returns the object behind the record's handle, cast to the orientation dialog type. It
	/// returns null if the handle was never set or was set to null, and the cast throws
	/// InvalidCastException if the target is some other type.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Form1_Dlg_orient4 GetOrientTarget(OpaqueRecord53* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		// The cast only checks the type. The object is the one most recently passed to
		// SetOrientTarget for this record.
		return (Form1_Dlg_orient4)gcHandle.Target;
	}

	/// <summary>
	/// Creates a handle with no target for a supports record and writes its value into the record's
	/// first eight bytes, then returns the pointer. Whatever the slot held is overwritten, so each
	/// allocation needs exactly one matching FreeSupportsHandle.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static OpaqueRecord58* AllocSupportsHandle(OpaqueRecord58* handle)
	{
		// Passing null creates a Normal-type handle that keeps nothing alive yet, and
		// SetSupportsTarget supplies the object later. A Normal handle tracks its target without
		// pinning it, so the GC can still move the object.
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		// Returning the caller's pointer lets it be passed straight into SetSupportsTarget, as in
		// SetSupportsTarget(AllocSupportsHandle(p), dlg).
		return handle;
	}

	/// <summary>
	/// Releases a supports record's handle and zeroes its slot in the same way as FreeOrientHandle.
	/// It must run once per allocation and only after AllocSupportsHandle has filled the slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeSupportsHandle(OpaqueRecord58* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Points the supports record's handle at the dialog and returns the record pointer. As a
	/// trace: after AllocSupportsHandle writes a handle value h, this call leaves h in place and
	/// sets its target, and GetSupportsTarget then yields the same dialog instance.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static OpaqueRecord58* SetSupportsTarget(OpaqueRecord58* handle, Form1_Dlg_supports4 target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	/// <summary>
	/// Reads the supports dialog back through the stored handle. This gives null before any Set and
	/// throws InvalidOperationException once FreeSupportsHandle has zeroed the slot.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Form1_Dlg_supports4 GetSupportsTarget(OpaqueRecord58* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (Form1_Dlg_supports4)gcHandle.Target;
	}

	/// <summary>
	/// Allocates the handle slot for the 3D view record. It follows the same steps as the other
	/// Alloc methods, and the written value stays valid until FreeViewHandle releases it.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static OpaqueRecord28* AllocViewHandle(OpaqueRecord28* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// Frees the 3D view record's handle and clears the slot. After this, the view object stays
	/// alive only if something other than this record refers to it.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeViewHandle(OpaqueRecord28* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Stores the 3D view object in the record's existing handle and returns the record pointer. A
	/// second call replaces the first view rather than adding to it.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static OpaqueRecord28* SetViewTarget(OpaqueRecord28* handle, Form1_C3DP_View4 target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	/// <summary>
	/// Reads the 3D view object through the record's handle, with the same null-before-set and
	/// throw-after-free behaviour as the other getters.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Form1_C3DP_View4 GetViewTarget(OpaqueRecord28* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (Form1_C3DP_View4)gcHandle.Target;
	}

	/// <summary>
	/// Allocates a handle with an empty target for the unbound record and stores its value in the
	/// first eight bytes. No object is attached here, so the handle refers to nothing until a
	/// target is assigned.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static OpaqueRecord50* AllocUnboundHandle(OpaqueRecord50* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// Releases the unbound record's handle and writes zero into its slot. This record must not be
	/// freed twice, because the zero slot makes a second call throw.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeUnboundHandle(OpaqueRecord50* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Allocates the handle slot for the print dialog record. The handle starts with no target.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static OpaqueRecord54* AllocPrintHandle(OpaqueRecord54* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// Frees the print dialog record's handle and zeroes the slot.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreePrintHandle(OpaqueRecord54* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Attaches the print dialog to the record's handle and returns the same pointer for chaining.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static OpaqueRecord54* SetPrintTarget(OpaqueRecord54* handle, Form1_Dlg_print4 target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	/// <summary>
	/// Returns the print dialog held by the record, or null if none has been attached since
	/// allocation.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Form1_Dlg_print4 GetPrintTarget(OpaqueRecord54* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (Form1_Dlg_print4)gcHandle.Target;
	}

	/// <summary>
	/// Allocates the handle slot for the message dialog record. Both GetMessageTarget and
	/// ReadMessageTarget later read the value written here.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static OpaqueRecord52* AllocMessageHandle(OpaqueRecord52* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// Frees the message dialog record's handle and zeroes the slot, which makes both readers for
	/// this record throw afterwards.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeMessageHandle(OpaqueRecord52* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Attaches the message dialog to the record's handle. The returned pointer is the argument
	/// unchanged.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static OpaqueRecord52* SetMessageTarget(OpaqueRecord52* handle, Form1_Dlg_msg1 target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	/// <summary>
	/// Returns the message dialog stored in the record's handle, or null if none was set.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Form1_Dlg_msg1 GetMessageTarget(OpaqueRecord52* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (Form1_Dlg_msg1)gcHandle.Target;
	}

	/// <summary>
	/// Follows the same steps as GetMessageTarget: it reads the slot, rebuilds the handle and casts
	/// the target. For the same record state, both methods return the same object or throw the same
	/// exception.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Form1_Dlg_msg1 ReadMessageTarget(OpaqueRecord52* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (Form1_Dlg_msg1)gcHandle.Target;
	}

	/// <summary>
	/// Allocates the handle slot for the progress dialog record, starting with no target.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static OpaqueRecord55* AllocProgressHandle(OpaqueRecord55* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// Frees the progress dialog record's handle and zeroes the slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeProgressHandle(OpaqueRecord55* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Attaches the progress dialog to the record's handle and returns the record pointer.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static OpaqueRecord55* SetProgressTarget(OpaqueRecord55* handle, Form1_Dlg_progress4 target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	/// <summary>
	/// Returns the progress dialog through the record's handle, casting with the same rules as the
	/// other getters.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Form1_Dlg_progress4 GetProgressTarget(OpaqueRecord55* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (Form1_Dlg_progress4)gcHandle.Target;
	}

	/// <summary>
	/// Allocates the handle slot for the print-parameter record.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static OpaqueRecord42* AllocPrintParameterHandle(OpaqueRecord42* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// Frees the print-parameter record's handle and zeroes the slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreePrintParameterHandle(OpaqueRecord42* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Attaches the print-parameter dialog to the record's handle and returns the pointer.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static OpaqueRecord42* SetPrintParameterTarget(OpaqueRecord42* handle, Form1_Dlg_PrintParameter target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	/// <summary>
	/// Returns the print-parameter dialog held by the record, or null if none is attached.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Form1_Dlg_PrintParameter GetPrintParameterTarget(OpaqueRecord42* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (Form1_Dlg_PrintParameter)gcHandle.Target;
	}

	/// <summary>
	/// Allocates the handle slot for the common print-parameter record. It is a separate record
	/// type from the one for the plain print-parameter dialog.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static OpaqueRecord43* AllocPrintParameterCommonHandle(OpaqueRecord43* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreePrintParameterCommonHandle(OpaqueRecord43* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Attaches the common print-parameter dialog to the record's handle. A handle allocated for
	/// the plain print-parameter record cannot be passed here, because the pointer types differ.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static OpaqueRecord43* SetPrintParameterCommonTarget(OpaqueRecord43* handle, Form1_Dlg_PrintParameterCommon target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	/// <summary>
	/// Returns the common print-parameter dialog held by the record.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Form1_Dlg_PrintParameterCommon GetPrintParameterCommonTarget(OpaqueRecord43* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (Form1_Dlg_PrintParameterCommon)gcHandle.Target;
	}

	/// <summary>
	/// Allocates the handle slot for the supports-edit record, starting with no target.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static OpaqueRecord59* AllocSupportsEditHandle(OpaqueRecord59* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeSupportsEditHandle(OpaqueRecord59* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Attaches the supports-edit dialog to the record's handle and returns the pointer.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static OpaqueRecord59* SetSupportsEditTarget(OpaqueRecord59* handle, Form1_Dlg_supports_edit4 target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static Form1_Dlg_supports_edit4 GetSupportsEditTarget(OpaqueRecord59* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (Form1_Dlg_supports_edit4)gcHandle.Target;
	}

	/// <summary>
	/// Allocates the handle slot for the machine-edit record. Both GetMachineEditTarget and
	/// ReadMachineEditTarget read the value written here.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static OpaqueRecord38* AllocMachineEditHandle(OpaqueRecord38* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeMachineEditHandle(OpaqueRecord38* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Attaches the machine-edit dialog to the record's handle and returns the pointer.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static OpaqueRecord38* SetMachineEditTarget(OpaqueRecord38* handle, Form1_Dlg_MachineEdit4 target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static Form1_Dlg_MachineEdit4 GetMachineEditTarget(OpaqueRecord38* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (Form1_Dlg_MachineEdit4)gcHandle.Target;
	}

	/// <summary>
	/// Reads the machine-edit dialog exactly as GetMachineEditTarget does, so both return the same
	/// instance for a given record.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Form1_Dlg_MachineEdit4 ReadMachineEditTarget(OpaqueRecord38* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (Form1_Dlg_MachineEdit4)gcHandle.Target;
	}

	/// <summary>
	/// Allocates the handle slot for the head dialog record.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static OpaqueRecord36* AllocHeadHandle(OpaqueRecord36* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeHeadHandle(OpaqueRecord36* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Attaches the head dialog to the record's handle and returns the pointer.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static OpaqueRecord36* SetHeadTarget(OpaqueRecord36* handle, Form1_Dlg_Head target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static Form1_Dlg_Head GetHeadTarget(OpaqueRecord36* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (Form1_Dlg_Head)gcHandle.Target;
	}

	/// <summary>
	/// Allocates the handle slot for the upload dialog record.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static OpaqueRecord48* AllocUploadHandle(OpaqueRecord48* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeUploadHandle(OpaqueRecord48* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Attaches the upload dialog to the record's handle and returns the pointer.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static OpaqueRecord48* SetUploadTarget(OpaqueRecord48* handle, Form1_Dlg_Upload4 target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static Form1_Dlg_Upload4 GetUploadTarget(OpaqueRecord48* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (Form1_Dlg_Upload4)gcHandle.Target;
	}

	/// <summary>
	/// Allocates the handle slot for the about dialog record.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static OpaqueRecord29* AllocAboutHandle(OpaqueRecord29* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeAboutHandle(OpaqueRecord29* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Attaches the about dialog to the record's handle and returns the pointer.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static OpaqueRecord29* SetAboutTarget(OpaqueRecord29* handle, Form1_Dlg_About4 target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static Form1_Dlg_About4 GetAboutTarget(OpaqueRecord29* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (Form1_Dlg_About4)gcHandle.Target;
	}

	/// <summary>
	/// Allocates the handle slot for the text dialog record.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static OpaqueRecord46* AllocTextHandle(OpaqueRecord46* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeTextHandle(OpaqueRecord46* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Attaches the text dialog to the record's handle and returns the pointer.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static OpaqueRecord46* SetTextTarget(OpaqueRecord46* handle, Form1_Dlg_Text4 target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static Form1_Dlg_Text4 GetTextTarget(OpaqueRecord46* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (Form1_Dlg_Text4)gcHandle.Target;
	}

	/// <summary>
	/// Allocates the handle slot for the hollow-hole dialog record.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static OpaqueRecord37* AllocHollowHoleHandle(OpaqueRecord37* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeHollowHoleHandle(OpaqueRecord37* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Attaches the hollow-hole dialog to the record's handle and returns the pointer.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static OpaqueRecord37* SetHollowHoleTarget(OpaqueRecord37* handle, Form1_Dlg_HollowHole4 target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static Form1_Dlg_HollowHole4 GetHollowHoleTarget(OpaqueRecord37* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (Form1_Dlg_HollowHole4)gcHandle.Target;
	}

	/// <summary>
	/// Allocates the handle slot for the add-hole dialog record.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static OpaqueRecord31* AllocAddHoleHandle(OpaqueRecord31* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeAddHoleHandle(OpaqueRecord31* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Attaches the add-hole dialog to the record's handle and returns the pointer.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static OpaqueRecord31* SetAddHoleTarget(OpaqueRecord31* handle, Form1_Dlg_AddHole4 target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static Form1_Dlg_AddHole4 GetAddHoleTarget(OpaqueRecord31* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (Form1_Dlg_AddHole4)gcHandle.Target;
	}

	/// <summary>
	/// Allocates the handle slot for the move dialog record.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static OpaqueRecord51* AllocMoveHandle(OpaqueRecord51* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeMoveHandle(OpaqueRecord51* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Attaches the move dialog to the record's handle and returns the pointer.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static OpaqueRecord51* SetMoveTarget(OpaqueRecord51* handle, Form1_Dlg_move4 target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static Form1_Dlg_move4 GetMoveTarget(OpaqueRecord51* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (Form1_Dlg_move4)gcHandle.Target;
	}

	/// <summary>
	/// Allocates the handle slot for the add-beam dialog record.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static OpaqueRecord30* AllocAddBeamHandle(OpaqueRecord30* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeAddBeamHandle(OpaqueRecord30* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Attaches the add-beam dialog to the record's handle and returns the pointer.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static OpaqueRecord30* SetAddBeamTarget(OpaqueRecord30* handle, Form1_Dlg_AddBeam4 target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static Form1_Dlg_AddBeam4 GetAddBeamTarget(OpaqueRecord30* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (Form1_Dlg_AddBeam4)gcHandle.Target;
	}

	/// <summary>
	/// Allocates the handle slot for the trimming dialog record.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static OpaqueRecord34* AllocTrimmingHandle(OpaqueRecord34* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeTrimmingHandle(OpaqueRecord34* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Attaches the trimming dialog to the record's handle and returns the pointer.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static OpaqueRecord34* SetTrimmingTarget(OpaqueRecord34* handle, Form1_Dlg_EModel_Trimming4 target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static Form1_Dlg_EModel_Trimming4 GetTrimmingTarget(OpaqueRecord34* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (Form1_Dlg_EModel_Trimming4)gcHandle.Target;
	}

	/// <summary>
	/// Allocates the handle slot for the cancellable progress dialog record. It is kept separate
	/// from the plain progress record so that each dialog has its own handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static OpaqueRecord56* AllocProgressCancelHandle(OpaqueRecord56* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeProgressCancelHandle(OpaqueRecord56* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Attaches the cancellable progress dialog to its record's handle and returns the pointer.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static OpaqueRecord56* SetProgressCancelTarget(OpaqueRecord56* handle, Form1_Dlg_progress_cancel4 target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	[SecuritySafeCritical]
	internal unsafe static Form1_Dlg_progress_cancel4 GetProgressCancelTarget(OpaqueRecord56* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (Form1_Dlg_progress_cancel4)gcHandle.Target;
	}

	/// <summary>
	/// Allocates the handle slot for the splash screen record. Like every allocation here, it
	/// reserves the first eight bytes of the record for the handle value.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static SplashHandle* AllocSplashHandle(SplashHandle* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}

	/// <summary>
	/// Frees the splash screen record's handle and zeroes the slot. The SplashScreen object is not
	/// closed by this call.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeSplashHandle(SplashHandle* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Attaches the SplashScreen to the record's handle and returns the same pointer.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static SplashHandle* SetSplashTarget(SplashHandle* handle, SplashScreen target)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		gcHandle.Target = target;
		return handle;
	}

	/// <summary>
	/// Returns the SplashScreen held by the record. It gives null if nothing was attached and
	/// throws once the slot has been zeroed by FreeSplashHandle.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static SplashScreen GetSplashTarget(SplashHandle* handle)
	{
		IntPtr intPtr = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)intPtr;
		return (SplashScreen)gcHandle.Target;
	}

	/// <summary>
	/// Allocates a handle with no target for the spare record and stores its value in the record's
	/// first eight bytes. The handle stays allocated until something frees it.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static SpareHandle* AllocSpareHandle(SpareHandle* handle)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)handle = (long)intPtr.ToPointer();
		return handle;
	}
}
