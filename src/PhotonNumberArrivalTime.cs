/*
 * Wraps a native measurement that works on a trigger channel plus front-edge and rear-edge
 * channels, and keeps slope, thresholds and maximum signal delay as adjustable settings. Getters
 * read each setting back from the native object on every call, and setters write it through at
 * once, so nothing is cached in the wrapper. List values cross the boundary two ways: results
 * return as owned native vector wrappers cast to managed arrays, while setThresholds pins the
 * caller's array and passes its pointer and length. Disposal deletes this measurement before the
 * base class finishes.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Determine the number of photons in an optical gated signal together with its arrival time.<br/>
/// The measurement is based on analyzing the voltage on a transimpedance amplifier.<br/>
/// As soon as a time tag arrives on the trigger channel, the time from a photon until the voltage falls below a certain threshold (defines a pulse) is measured.<br/>
/// For each pulse the time tag of the photocurrent is registered on the front edge channel and the end of the pulse on the rear edge channel.
/// </summary>
public class PhotonNumberArrivalTime : IteratorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, while swigCPtr keeps the original one for this class's
  /// native calls.
  /// </summary>
  internal PhotonNumberArrivalTime(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.PhotonNumberArrivalTime_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PhotonNumberArrivalTime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: the flag is cleared before Dispose, so the native measurement
  /// is not deleted.
  /// </summary>
  internal static HandleRef swigRelease(PhotonNumberArrivalTime obj) {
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
  /// Deletes at most once under the lock, then defers to base.Dispose with the shared owned flag
  /// already cleared.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_PhotonNumberArrivalTime(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <param name="tagger">Time tagger object in use.</param>
  /// <param name="trigger_channel">Time tags on this channel initialize the detection of a photon and are to be provided by the optical gate.</param>
  /// <param name="front_edge_channel">Time tags of this channel represent rising edges and therefore the arrival times of the photons.</param>
  /// <param name="rear_edge_channel">Time tags of this channel represent falling edges and therefore the end of each pulse.</param>
  /// <param name="slope">Unit [volt per sampling time interval].</param>
  /// <param name="thresholds">Unit [volt]. Every pulse must fall below threshold[i], which reports a time tag on the rear_edge_channel.</param>
  /// <param name="max_signal_delay">Pulses are not allowed to last longer than this delay.</param>
  public PhotonNumberArrivalTime(TimeTaggerBase tagger, int trigger_channel, int front_edge_channel, int rear_edge_channel, double slope, double[] thresholds, long max_signal_delay) : this(TTPINVOKE.new_PhotonNumberArrivalTime((tagger == null) ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), trigger_channel, front_edge_channel, rear_edge_channel, slope, DoubleVector.getCPtr(thresholds), max_signal_delay), true) {
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public int[] getPhotonChannels() {
    // Wraps the native result as owned and returns it as a managed int[] through the cast.
    IntVector ret = new IntVector(TTPINVOKE.PhotonNumberArrivalTime_getPhotonChannels(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }

  /// <summary>
  /// The above-range and below-range channel numbers are each read straight from the native object
  /// on every call.
  /// </summary>
  public int getAboveRangeChannel() {
    int ret = TTPINVOKE.PhotonNumberArrivalTime_getAboveRangeChannel(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getBelowRangeChannel() {
    int ret = TTPINVOKE.PhotonNumberArrivalTime_getBelowRangeChannel(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <returns>Unit [volt per sampling time interval]. See the constructors description.</returns>
  public double getSlope() {
    double ret = TTPINVOKE.PhotonNumberArrivalTime_getSlope(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Return states of the threshold vector.
  /// </summary>
  public double[] getThresholds() {
    // Same shape as getPhotonChannels, using an owned DoubleVector wrapper cast to double[].
    DoubleVector ret = new DoubleVector(TTPINVOKE.PhotonNumberArrivalTime_getThresholds(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (double[])ret;
  }

  /// <returns>Time in ps. See the constructors description.</returns>
  public long getMaxSignalDelay() {
    long ret = TTPINVOKE.PhotonNumberArrivalTime_getMaxSignalDelay(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="slope">Unit [volt per sampling time interval]. See the constructors description.</param>
  public void setSlope(double slope) {
    // Writes through at once; there is no managed-side check and no cached copy to update.
    TTPINVOKE.PhotonNumberArrivalTime_setSlope(swigCPtr, slope);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="thresholds">Unit [volt]. See the constructors description.</param>
  /// <exception cref="ArgumentNullException">thresholds is null.</exception>
  public unsafe void setThresholds(double[] thresholds) {
    // Checked first because without it thresholds.Length would throw NullReferenceException
    // instead of the documented ArgumentNullException.
    if (thresholds == null)
        throw new ArgumentNullException("thresholds");
      // Pins the array only for the native call and passes its address and element count; an empty
      // array gives a null pointer with length 0, and the pointer is valid only during this block.
      fixed (double *input_pointer = thresholds) {
        TTPINVOKE.PhotonNumberArrivalTime_setThresholds(swigCPtr, new TTPINVOKE.SwigCSharpSpanInput((System.IntPtr)input_pointer, thresholds.Length));
    // The pending check runs inside the fixed block, so the array stays pinned until the check has
    // run; a thrown exception still unpins it on exit.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <param name="max_signal_delay">Time in ps. See the constructors description.</param>
  public void setMaxSignalDelay(long max_signal_delay) {
    // Passed straight to the native object; it is read back through getMaxSignalDelay rather than
    // stored here.
    TTPINVOKE.PhotonNumberArrivalTime_setMaxSignalDelay(swigCPtr, max_signal_delay);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
