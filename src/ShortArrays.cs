/*
 * Owning wrappers around native short arrays of one, two and three dimensions share one lifecycle:
 * an opaque pointer, an ownership flag, deletion at most once from Dispose or the finalizer, and
 * swigRelease to pass the pointer to another owner. Callers read the shape with getSize or
 * getLength, pin a buffer of that size, and let get copy the elements into it. ShortArray1 and
 * ShortArray2 are partial and declare their remaining members in a second part; ShortArray3 is
 * complete here.
 */
namespace ElriVik.TimeTagger {
  using global::System;
  using global::System.Runtime.InteropServices;

partial class ShortArray1 : IDisposable {
  /// <summary>
  /// True while this wrapper must delete the native array. It is cleared before the delete call and
  /// by swigRelease, so no path frees the array twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Becomes a zero handle after disposal, so later calls hand native code a null pointer instead
  /// of freed memory.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing pointer. With cMemoryOwn false, disposing this wrapper leaves the native
  /// array for its real owner.
  /// </summary>
  internal ShortArray1(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ShortArray1 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership without freeing. It throws ApplicationException if this wrapper does not
  /// own the array, and clears the flag so the following Dispose only zeroes the pointer. It
  /// returns the pointer, which stays valid for the new owner; a null wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(ShortArray1 obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was skipped, since Dispose suppresses finalization.
  /// </summary>
  ~ShortArray1() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps Dispose and the finalizer on one object from interleaving. With a zero handle
  /// the call does nothing, so repeated Dispose calls are harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_ShortArray1(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Element count reported by native code as a 64-bit unsigned value; check it against int range
  /// before allocating a managed array from it.
  /// </summary>
  public ulong getLength() {
    ulong ret = TTPINVOKE.ShortArray1_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No length goes with the pointer, so the buffer must be pinned and must hold at least the
  /// reported element count before the call.
  /// </summary>
  public void get(IntPtr fixed_output) {
    TTPINVOKE.ShortArray1_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

partial class ShortArray2 : IDisposable {
  /// <summary>
  /// Same ownership field and release rules as the one-dimensional wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal ShortArray2(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ShortArray2 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ShortArray2 obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ShortArray2() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_ShortArray2(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Extent of the requested dimension, as a 64-bit unsigned value.
  /// </summary>
  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.ShortArray2_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getLength() {
    ulong ret = TTPINVOKE.ShortArray2_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Not partial, unlike the one- and two-dimensional wrappers: construction, shape queries and
/// copying all live in this declaration.
/// </summary>
class ShortArray3 : IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal ShortArray3(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ShortArray3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ShortArray3 obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ShortArray3() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_ShortArray3(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates an owned native array and rethrows any failure native code reported during
  /// construction.
  /// </summary>
  public ShortArray3() : this(TTPINVOKE.new_ShortArray3(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.ShortArray3_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getLength() {
    ulong ret = TTPINVOKE.ShortArray3_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies three dimensions into one flat block behind a single pointer; the caller sizes and pins
  /// that block.
  /// </summary>
  public void get(IntPtr fixed_output) {
    TTPINVOKE.ShortArray3_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
