/*
 * Wraps three native boolean array objects in managed classes that share one pattern: each holds a
 * native pointer plus an ownership flag and forwards size, length and copy requests to TTPINVOKE.
 * After each native call it rethrows any exception the native side left pending. Dispose or the
 * finalizer deletes the native object only if the wrapper owns it. swigRelease hands ownership to
 * the caller by clearing the flag before disposing, so the native object survives and its pointer
 * is returned.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

internal class BoolArray1 : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call runs, so the finalizer cannot
  /// delete the object mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before deletion so the
  /// delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; with cMemoryOwn false the native object is never deleted by this
  /// wrapper.
  /// </summary>
  internal BoolArray1(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BoolArray1 obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(BoolArray1 obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away; a borrowed pointer cannot be released
      // twice.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes Dispose skip the delete but still zero the handle, leaving
      // this wrapper unusable.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~BoolArray1() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises an explicit Dispose against the finalizer, and the zero check makes
  /// repeated calls no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_BoolArray1(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new native array and takes ownership; a failure recorded natively surfaces as an
  /// exception here.
  /// </summary>
  public BoolArray1() : this(TTPINVOKE.new_BoolArray1(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each query checks for a pending native exception before returning, so a failed call never
  /// returns its value silently.
  /// </summary>
  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.BoolArray1_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getLength() {
    ulong ret = TTPINVOKE.BoolArray1_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pointer is passed through unchecked, so the caller must supply valid memory large enough
  /// for what the native side writes.
  /// </summary>
  public void get(IntPtr fixed_output) {
    TTPINVOKE.BoolArray1_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Same ownership and disposal rules as BoolArray1; only the native functions called differ.
/// </summary>
internal class BoolArray2 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BoolArray2(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BoolArray2 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(BoolArray2 obj) {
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

  ~BoolArray2() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletes through the BoolArray2 native entry point, matching the allocation in the
          // public constructor.
          TTPINVOKE.delete_BoolArray2(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Owns the newly allocated native array from the start.
  /// </summary>
  public BoolArray2() : this(TTPINVOKE.new_BoolArray2(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.BoolArray2_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getLength() {
    ulong ret = TTPINVOKE.BoolArray2_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void get(IntPtr fixed_output) {
    TTPINVOKE.BoolArray2_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Same ownership and disposal rules as BoolArray1; only the native functions called differ.
/// </summary>
internal class BoolArray3 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BoolArray3(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BoolArray3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(BoolArray3 obj) {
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

  ~BoolArray3() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletes through the BoolArray3 native entry point, matching the allocation in the
          // public constructor.
          TTPINVOKE.delete_BoolArray3(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Owns the newly allocated native array from the start.
  /// </summary>
  public BoolArray3() : this(TTPINVOKE.new_BoolArray3(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.BoolArray3_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getLength() {
    ulong ret = TTPINVOKE.BoolArray3_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the other classes, the caller owns and sizes the output buffer.
  /// </summary>
  public void get(IntPtr fixed_output) {
    TTPINVOKE.BoolArray3_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
