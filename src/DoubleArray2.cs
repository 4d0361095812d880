/*
 * Wraps a native object whose sizes, length and contents are read through getSize, getLength and
 * get. It manages its own lifetime through IDisposable, a protected swigCMemOwn flag and a
 * finalizer, so an owning instance that is never disposed is still deleted when the garbage
 * collector finalizes it.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

internal class DoubleArray2 : global::System.IDisposable {
  internal DoubleArray2(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DoubleArray2 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(DoubleArray2 obj) {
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
  /// Runs only if Dispose was never called, and frees an owned native object just as an explicit
  /// Dispose would.
  /// </summary>
  ~DoubleArray2() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization keeps an explicitly disposed object from going through the
    // finalizer queue.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The lock serializes the check and reset, so delete_DoubleArray2 runs at most once and only
      // while swigCMemOwn is true.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_DoubleArray2(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification="aggregate non-POD object")]
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The new object is owned. A pending native exception is thrown after construction, and the
  /// finalizer still cleans up.
  /// </summary>
  public DoubleArray2() : this(TTPINVOKE.new_DoubleArray2(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.DoubleArray2_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getLength() {
    ulong ret = TTPINVOKE.DoubleArray2_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller's raw pointer goes unchanged to the native get, which receives the contents.
  /// </summary>
  public void get(IntPtr fixed_output) {
    TTPINVOKE.DoubleArray2_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
