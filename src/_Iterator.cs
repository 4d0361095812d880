/*
 * Wraps a native iterator reached through a handle, passing each control or query call to native
 * code through TTPINVOKE and rethrowing any exception that call left pending. Disposal deletes the
 * native object only when this wrapper owns it, then zeroes the handle.
 */
namespace ElriVik.TimeTagger {

using System;

public class _Iterator : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal _Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass a missing iterator to native code
  /// without checking for null first.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(_Iterator obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps the finalizer and an explicit call from both deleting, and the ownership flag
    // is cleared before the delete, so a second call skips it.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete__Iterator(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void start() {
    TTPINVOKE._Iterator_start(swigCPtr);
    // The native error is stored rather than thrown, so it is raised here once the call returns.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void startFor(long capture_duration, bool clear) {
    TTPINVOKE._Iterator_startFor__SWIG_0(swigCPtr, capture_duration, clear);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaves the clear choice to the native side's default.
  /// </summary>
  public void startFor(long capture_duration) {
    TTPINVOKE._Iterator_startFor__SWIG_1(swigCPtr, capture_duration);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void stop() {
    TTPINVOKE._Iterator_stop(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    TTPINVOKE._Iterator_clear(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isRunning() {
    bool ret = TTPINVOKE._Iterator_isRunning(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public long getCaptureDuration() {
    long ret = TTPINVOKE._Iterator_getCaptureDuration(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
