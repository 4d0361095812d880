/*
 * Wraps a native object whose sizes, length and contents are read through getSize, getLength and
 * get. It implements IDisposable directly, with its own swigCMemOwn flag and a finalizer, so an
 * owning instance that is never disposed is still deleted when collected.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

internal class DoubleArray1 : global::System.IDisposable {
  internal DoubleArray1(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DoubleArray1 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(DoubleArray1 obj) {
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
  /// The finalizer passes false, but Dispose(bool) ignores the flag and deletes an owned native
  /// object either way.
  /// </summary>
  ~DoubleArray1() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is suppressed; it would only find a zero handle
    // anyway.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The handle is checked and reset under the lock, so two Dispose calls cannot both reach
      // delete_DoubleArray1.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_DoubleArray1(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification="aggregate non-POD object")]
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The new native object is owned. If a native exception is pending, the constructor throws, and
  /// the finalizer can still delete the object later.
  /// </summary>
  public DoubleArray1() : this(TTPINVOKE.new_DoubleArray1(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.DoubleArray1_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getLength() {
    ulong ret = TTPINVOKE.DoubleArray1_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void get(IntPtr fixed_output) {
    // fixed_output is passed straight through as a raw pointer to the native get, which receives
    // the contents.
    TTPINVOKE.DoubleArray1_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
