/*
 * Wraps native int arrays of one, two or three dimensions behind a handle and an ownership flag.
 * The three classes share one pattern: the native constructor or a returned pointer supplies the
 * handle, getSize and getLength query it, and get copies the elements into caller-pinned memory.
 * Dispose deletes the native array only while owned, and swigRelease hands the handle to a caller
 * without deleting it. Each native call is followed by a check that rethrows any pending native
 * error.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Used as a temporary by getters such as HistogramND.getData, which pass ownership true so
/// disposal frees the native result.
/// </summary>
class IntArray1 : IDisposable {
  /// <summary>
  /// When false, disposing only clears the handle and leaves the native array alive.
  /// </summary>
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal IntArray1(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntArray1 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the flag before Dispose makes Dispose zero the handle without deleting the array, so
  /// the returned handle is the only live reference and the caller now owns it. A wrapper that does
  /// not own its memory throws; null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(IntArray1 obj) {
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
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~IntArray1() {
    Dispose(false);
  }

  /// <summary>
  /// Frees the native array now and stops the finalizer from running afterwards.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps the finalizer and an explicit call from deleting the same native array twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_IntArray1(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntArray1() : this(TTPINVOKE.new_IntArray1(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Callers use dimension 0 to size the managed buffer they pass to get.
  /// </summary>
  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.IntArray1_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getLength() {
    ulong ret = TTPINVOKE.IntArray1_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fixed_output must point to pinned memory with room for every element the native side writes;
  /// getData pins an array of getSize(0) ints for this.
  /// </summary>
  public void get(IntPtr fixed_output) {
    TTPINVOKE.IntArray1_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }
}

/// <summary>
/// Same handle and ownership rules as IntArray1, for a two-dimensional native array.
/// </summary>
class IntArray2 : IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal IntArray2(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntArray2 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership without deleting the native array, as in IntArray1.
  /// </summary>
  internal static HandleRef swigRelease(IntArray2 obj) {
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

  ~IntArray2() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only while owned; the zeroed handle makes repeat calls no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_IntArray2(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntArray2() : this(TTPINVOKE.new_IntArray2(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.IntArray2_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getLength() {
    ulong ret = TTPINVOKE.IntArray2_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies all elements into the pinned buffer, which must be large enough to hold them.
  /// </summary>
  public void get(IntPtr fixed_output) {
    TTPINVOKE.IntArray2_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }
}

/// <summary>
/// Same handle and ownership rules as IntArray1, for a three-dimensional native array.
/// </summary>
class IntArray3 : IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal IntArray3(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntArray3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IntArray3 obj) {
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

  ~IntArray3() {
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
          TTPINVOKE.delete_IntArray3(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntArray3() : this(TTPINVOKE.new_IntArray3(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.IntArray3_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getLength() {
    ulong ret = TTPINVOKE.IntArray3_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes into caller-pinned memory, which must hold every element the native side copies.
  /// </summary>
  public void get(IntPtr fixed_output) {
    TTPINVOKE.IntArray3_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
