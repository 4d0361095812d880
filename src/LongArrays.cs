/*
 * Six classes wrap natively allocated array objects behind a HandleRef and differ only in which
 * TTPINVOKE functions they call. Each object is either created by its public constructor, which
 * allocates a new native array and owns it, or built around an existing pointer with a stated
 * ownership flag. The query methods pass the handle to the matching native function and then
 * rethrow any exception recorded during that call. The ownership flag decides whether Dispose or
 * the finalizer deletes the native object, and swigRelease hands the pointer to a new owner by
 * clearing the flag before disposing.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// <summary>
/// Holds one native array pointer; every member reads or clears the two fields below, and a zero
/// handle means the object has been disposed or released.
/// </summary>
internal class LongArray1 : global::System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call that received it runs, so the
  /// finalizer cannot free the array mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; it is cleared before any delete or
  /// handoff so the memory is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when the pointer comes from elsewhere; pass false when another owner frees the memory,
  /// and this wrapper will then only drop its reference.
  /// </summary>
  internal LongArray1(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null through to native code without
  /// a null check.
  /// </summary>
  internal static HandleRef getCPtr(LongArray1 obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership: the returned handle stays valid because Dispose is reached with the flag
  /// already false and skips the delete.
  /// </summary>
  internal static HandleRef swigRelease(LongArray1 obj) {
    if (obj != null) {
      // Releasing a borrowed pointer would hand out memory this wrapper never owned, so it is
      // refused with an exception.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Must precede Dispose; reversing the order would delete the array before the new owner
      // receives it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, so an owned native array is still freed when the
  /// wrapper is collected.
  /// </summary>
  ~LongArray1() {
    Dispose(false);
  }

  /**
   * \internal
   */
  public void Dispose() {
    Dispose(true);
    // After an explicit dispose the handle is already zero, so the finalizer would have nothing to
    // do and is skipped.
    global::System.GC.SuppressFinalize(this);
  }

  /**
   * \internal
   */
  protected virtual void Dispose(bool disposing) {
    // The lock stops two threads from deleting the same pointer, for example an explicit Dispose
    // racing with a release.
    lock(this) {
      // A zero handle makes repeat calls a no-op, so Dispose, the finalizer and swigRelease can
      // all run on the same object.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Freed only when owned; with the flag false the pointer belongs to another owner and is
          // left alone.
          TTPINVOKE.delete_LongArray1(swigCPtr);
        }
        // Cleared whether or not memory was freed, so later calls pass a zero pointer instead of a
        // stale address.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a fresh native array and takes ownership of it, so disposing this object deletes it.
  /// </summary>
  public LongArray1() : this(TTPINVOKE.new_LongArray1(), true) {
    // The exception check follows every native call so an error raised inside it surfaces here as
    // a managed exception rather than being left for a later call.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dim is passed through as is; the result is whatever size the native side reports for that
  /// dimension.
  /// </summary>
  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.LongArray1_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native length as ulong, which C# will not implicitly convert to int.
  /// </summary>
  public ulong getLength() {
    ulong ret = TTPINVOKE.LongArray1_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper passes fixed_output without checking it, so the caller must supply memory that is
  /// valid and large enough for what the native call writes.
  /// </summary>
  public void get(global::System.IntPtr fixed_output) {
    TTPINVOKE.LongArray1_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Same structure and ownership rules as LongArray1, bound to the LongArray2 native functions.
/// </summary>
internal class LongArray2 : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LongArray2(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LongArray2 obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(LongArray2 obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // As in LongArray1, clearing ownership first lets Dispose zero the handle while the returned
      // pointer stays live.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~LongArray2() {
    Dispose(false);
  }

  /**
   * \internal
   */
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /**
   * \internal
   */
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_LongArray2(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Owns the array it allocates; a wrapper built through the internal constructor with false never
  /// deletes its pointer.
  /// </summary>
  public LongArray2() : this(TTPINVOKE.new_LongArray2(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.LongArray2_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getLength() {
    ulong ret = TTPINVOKE.LongArray2_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The destination buffer is owned by the caller, and nothing here allocates or frees it.
  /// </summary>
  public void get(global::System.IntPtr fixed_output) {
    TTPINVOKE.LongArray2_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Same pattern again, backed by the LongArray3 native functions.
/// </summary>
internal class LongArray3 : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LongArray3(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LongArray3 obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(LongArray3 obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before disposing so the native array survives the handoff.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~LongArray3() {
    Dispose(false);
  }

  /**
   * \internal
   */
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /**
   * \internal
   */
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_LongArray3(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public LongArray3() : this(TTPINVOKE.new_LongArray3(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The dimension index is not validated here before the native call.
  /// </summary>
  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.LongArray3_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getLength() {
    ulong ret = TTPINVOKE.LongArray3_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void get(global::System.IntPtr fixed_output) {
    TTPINVOKE.LongArray3_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Identical lifecycle to the LongArray classes, bound to the LongLongArray1 native functions.
/// </summary>
internal class LongLongArray1 : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LongLongArray1(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LongLongArray1 obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(LongLongArray1 obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first means the following Dispose only forgets the pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~LongLongArray1() {
    Dispose(false);
  }

  /**
   * \internal
   */
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /**
   * \internal
   */
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_LongLongArray1(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates and owns a new native array; Dispose or the finalizer frees it.
  /// </summary>
  public LongLongArray1() : this(TTPINVOKE.new_LongLongArray1(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.LongLongArray1_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getLength() {
    ulong ret = TTPINVOKE.LongLongArray1_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller provides and sizes the output buffer; the exception check below runs only after the
  /// native write returns.
  /// </summary>
  public void get(global::System.IntPtr fixed_output) {
    TTPINVOKE.LongLongArray1_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Same ownership and disposal rules, using the LongLongArray2 native functions.
/// </summary>
internal class LongLongArray2 : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LongLongArray2(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LongLongArray2 obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(LongLongArray2 obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~LongLongArray2() {
    Dispose(false);
  }

  /**
   * \internal
   */
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /**
   * \internal
   */
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Reached only while owned; the flag was cleared on the line before so a second pass
          // cannot delete again.
          TTPINVOKE.delete_LongLongArray2(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public LongLongArray2() : this(TTPINVOKE.new_LongLongArray2(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size for one dimension, taken directly from the native object.
  /// </summary>
  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.LongLongArray2_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getLength() {
    ulong ret = TTPINVOKE.LongLongArray2_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void get(global::System.IntPtr fixed_output) {
    TTPINVOKE.LongLongArray2_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Last of the six wrappers, bound to the LongLongArray3 native functions.
/// </summary>
internal class LongLongArray3 : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LongLongArray3(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LongLongArray3 obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(LongLongArray3 obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Dispose runs with ownership already cleared, so the returned pointer is not freed.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~LongLongArray3() {
    Dispose(false);
  }

  /**
   * \internal
   */
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /**
   * \internal
   */
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Frees the owned native array once; afterwards the handle is reset to zero.
          TTPINVOKE.delete_LongLongArray3(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public LongLongArray3() : this(TTPINVOKE.new_LongLongArray3(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dim goes to the native side unchanged, and any error it raises is rethrown after the call.
  /// </summary>
  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.LongLongArray3_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getLength() {
    ulong ret = TTPINVOKE.LongLongArray3_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The buffer must be valid for whatever the native call writes, since the wrapper forwards the
  /// pointer without checks.
  /// </summary>
  public void get(global::System.IntPtr fixed_output) {
    TTPINVOKE.LongLongArray3_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
