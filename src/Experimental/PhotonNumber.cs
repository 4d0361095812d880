/*
 * Wraps a native photon-number measurement that derives from IteratorBase. The constructor
 * forwards the tagger handle, three channel numbers, a slope, an x_intercepts array converted to a
 * DoubleVector, and a dead time to one native factory, and getChannels turns a native integer
 * vector into a managed array.
 */
namespace ElriVik.TimeTagger.Experimental {

using System;
using System.Runtime.InteropServices;

public class PhotonNumber : IteratorBase {
  private HandleRef swigCPtr;

  internal PhotonNumber(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Experimental_PhotonNumber_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PhotonNumber obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PhotonNumber obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Ownership is cleared before Dispose, so Dispose only zeroes the handle and the caller
      // becomes the owner.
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
          swigCMemOwn = false;
          TTPINVOKE.delete_Experimental_PhotonNumber(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null tagger is sent as a zero handle rather than rejected here.
  /// </summary>
  public PhotonNumber(TimeTaggerBase tagger, int trigger_ch, int signal_start_ch, int signal_stop_ch, double slope, double[] x_intercepts, long dead_time) : this(TTPINVOKE.new_Experimental_PhotonNumber(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), trigger_ch, signal_start_ch, signal_stop_ch, slope, DoubleVector.getCPtr((DoubleVector)x_intercepts), dead_time), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public int[] getChannels() {
    // The IntVector wrapper is created without ownership of the native vector; its contents are
    // then converted to int[].
    IntVector ret = new IntVector(TTPINVOKE.Experimental_PhotonNumber_getChannels(swigCPtr), false);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }

}

}
