/*
 * Wraps a native time-tag stream object behind a handle, forwarding construction, data retrieval
 * and count queries to TTPINVOKE and rethrowing any exception the native side left pending after
 * each call. The ownership flag decides whether disposal deletes the native object.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

public class TimeTagStream :  IteratorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps the raw pointer for this class, while the base class receives the upcast pointer.
  /// </summary>
  internal TimeTagStream(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.TimeTagStream_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TimeTagStream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(TimeTagStream obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose keeps the native object alive, so the returned pointer
      // stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Zeroing the handle makes a repeated Dispose skip deletion.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_TimeTagStream(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null tagger is passed as a zero handle, and the new wrapper owns its native object.
  /// </summary>
  public TimeTagStream(TimeTaggerBase tagger, ulong n_max_events, int[] channels) : this(TTPINVOKE.new_TimeTagStream(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), n_max_events, IntVector.getCPtr(channels)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public TimeTagStreamBuffer getData() {
    // The returned buffer owns the native result and frees it on its own disposal.
    TimeTagStreamBuffer ret = new TimeTagStreamBuffer(TTPINVOKE.TimeTagStream_getData(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getCounts() {
    ulong ret = TTPINVOKE.TimeTagStream_getCounts(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
