/*
 * Wraps a native photon generator under SignalGeneratorBase and exposes three native calls on it,
 * each followed by a check that rethrows any error the native side queued. Disposal follows the
 * base's pattern: delete here if owned, then let the base clear its own handle.
 */
namespace ElriVik.TimeTagger.Experimental {

using System;
using System.Runtime.InteropServices;

public class PhotonGenerator : SignalGeneratorBase {
  private HandleRef swigCPtr;

  internal PhotonGenerator(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Experimental_PhotonGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PhotonGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle with ownership moved to the caller; throws when this wrapper does not own
  /// the object.
  /// </summary>
  internal static HandleRef swigRelease(PhotonGenerator obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // With the flag cleared, SignalGeneratorBase.Dispose only zeroes its handle and does not
          // delete again.
          swigCMemOwn = false;
          TTPINVOKE.delete_Experimental_PhotonGenerator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public void finalize_init() {
    TTPINVOKE.Experimental_PhotonGenerator_finalize_init(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_T_PERIOD(long new_T) {
    TTPINVOKE.Experimental_PhotonGenerator_set_T_PERIOD(swigCPtr, new_T);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public long get_T_PERIOD() {
    long ret = TTPINVOKE.Experimental_PhotonGenerator_get_T_PERIOD(swigCPtr);
    // The value is read before the error check but is returned only when no error is pending.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
