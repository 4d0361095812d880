/*
 * Wraps a native time-tagger object held in swigCPtr and forwards each public call to a TTPINVOKE
 * native function. After every native call, any exception the native layer has queued is rethrown
 * before a result is returned. Ownership of the native pointer is tracked by swigCMemOwn.
 * swigRelease hands the pointer to a new owner by clearing that flag and then disposing, so
 * Dispose only zeroes this wrapper's handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

public partial class TimeTaggerBaseSwigImpl : TimeTaggerBase, IDisposable, TimeTaggerSource {

  /// <summary>
  /// A null wrapper maps to a zero handle, so null can be passed straight through to native calls.
  /// </summary>
  internal static HandleRef getCPtr(TimeTaggerBaseSwigImpl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the memory. The flag is cleared before Dispose, so Dispose
  /// just zeroes the handle and the returned pointer stays usable by its new owner.
  /// </summary>
  internal static HandleRef swigRelease(TimeTaggerBaseSwigImpl obj) {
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
  /// Runs under a lock on the instance. If the handle is nonzero and owned, it clears ownership and
  /// throws, leaving the handle set. Otherwise it zeroes the handle, so a second call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef TimeTaggerBase.GetInterfaceCPtr() {
    // The HandleRef names this wrapper as its wrapper object, keeping it reachable while the
    // pointer is in use.
    return new HandleRef(this, TTPINVOKE.TimeTaggerBaseSwigImpl_TimeTaggerBase_GetInterfaceCPtr(swigCPtr.Handle));
  }

  public virtual void setSoftwareClock(int input_channel, double input_frequency, double averaging_periods) {
    TTPINVOKE.TimeTaggerBaseSwigImpl_setSoftwareClock__SWIG_1(swigCPtr, input_channel, input_frequency, averaging_periods);
    // Native errors are queued rather than thrown, so they are checked and rethrown right after
    // the call.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the methods below, returns the native result only when no exception is pending.
  /// </summary>
  public virtual uint getFence() {
    uint ret = TTPINVOKE.TimeTaggerBaseSwigImpl_getFence__SWIG_1(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool waitForFence(uint fence) {
    bool ret = TTPINVOKE.TimeTaggerBaseSwigImpl_waitForFence__SWIG_1(swigCPtr, fence);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool sync() {
    bool ret = TTPINVOKE.TimeTaggerBaseSwigImpl_sync__SWIG_1(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getOverflowsAndClear() {
    long ret = TTPINVOKE.TimeTaggerBaseSwigImpl_getOverflowsAndClear(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
