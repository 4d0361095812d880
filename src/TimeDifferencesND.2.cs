using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// <summary>
/// Variant whose next channels, sync channels and histogram counts are passed as arrays instead of
/// single values.
/// </summary>
public class TimeDifferencesND : IteratorBase {
  private HandleRef swigCPtr;

  internal TimeDifferencesND(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.TimeDifferencesND_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TimeDifferencesND obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static new HandleRef swigRelease(TimeDifferencesND obj) {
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
          swigCMemOwn = false;
          TTPINVOKE.delete_TimeDifferencesND(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The three int arrays go through explicit conversions to IntVector before their native pointers
  /// are taken, so array and vector types must match.
  /// </summary>
  public TimeDifferencesND(TimeTaggerBase tagger, int click_channel, int start_channel, int[] next_channels, int[] sync_channels, int[] n_histograms, long binwidth, int n_bins) : this(TTPINVOKE.new_TimeDifferencesND(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel, IntVector.getCPtr((IntVector)next_channels), IntVector.getCPtr((IntVector)sync_channels), IntVector.getCPtr((IntVector)n_histograms), binwidth, n_bins), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public long[] getIndex()
  {
    LongLongArray1 ret = new LongLongArray1(TTPINVOKE.TimeDifferencesND_getIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] csarr = new long[ret.getSize(0)];
    unsafe {
    fixed (long* p = csarr) ret.get((IntPtr)p);
    }
    ret.Dispose();
    return csarr;
  }

  /// <summary>
  /// Takes an array of rollover limits, converted to ULongLongVector, instead of the single value
  /// accepted by TimeDifferences.
  /// </summary>
  public void setMaxRollovers(ulong[] max_rollovers)
  {
    TTPINVOKE.TimeDifferencesND_setMaxRollovers(swigCPtr, ULongLongVector.getCPtr((ULongLongVector)max_rollovers));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an array of indices, whereas TimeDifferences returns a single int.
  /// </summary>
  public int[] getHistogramIndex()
  {
    IntArray1 ret = new IntArray1(TTPINVOKE.TimeDifferencesND_getHistogramIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    int[] csarr = new int[ret.getSize(0)];
    unsafe {
    // Same pin-and-copy pattern as getIndex, with int elements; the length again comes from
    // dimension 0.
    fixed (int* p = csarr) ret.get((IntPtr)p);
    }
    ret.Dispose();
    return csarr;
  }

  public ulong[] getRollovers()
  {
    ULongLongArray1 ret = new ULongLongArray1(TTPINVOKE.TimeDifferencesND_getRollovers(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    ulong[] csarr = new ulong[ret.getSize(0)];
    unsafe {
    // Same pin-and-copy pattern with ulong elements; the native array is released once the copy is
    // done.
    fixed (ulong* p = csarr) ret.get((IntPtr)p);
    }
    ret.Dispose();
    return csarr;
  }

}

}
