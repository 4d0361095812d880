/*
 * Wraps a native time-differences object as an IteratorBase, with native lifetime handled through
 * swigCPtr and the swigCMemOwn flag. Seven constructor overloads create it through TTPINVOKE. The
 * other methods pass swigCPtr to the matching native call and rethrow any pending native exception
 * before returning. getIndex copies a native array into a fresh managed array. Dispose or
 * swigRelease ends this wrapper's hold on the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

public class TimeDifferences : IteratorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer for IteratorBase calls, while swigCPtr keeps the
  /// pointer for this type's own calls.
  /// </summary>
  internal TimeDifferences(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.TimeDifferences_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TimeDifferences obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before Dispose so the native object is not deleted and its handle goes to
  /// the caller. If the memory is not owned, this throws instead. For null it returns a zero
  /// handle.
  /// </summary>
  internal static new HandleRef swigRelease(TimeDifferences obj) {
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
  /// The lock keeps concurrent Dispose calls from both deleting. Clearing swigCMemOwn first means a
  /// second call only zeroes the handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_TimeDifferences(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each shorter overload below drops the last parameter and calls its own native entry point, so
  /// the omitted values are chosen on the native side. A null tagger becomes a zero handle.
  /// </summary>
  public TimeDifferences(TimeTaggerBase tagger, int click_channel, int start_channel, int next_channel, int sync_channel, long binwidth, int n_bins, int n_histograms) : this(TTPINVOKE.new_TimeDifferences__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel, next_channel, sync_channel, binwidth, n_bins, n_histograms), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public TimeDifferences(TimeTaggerBase tagger, int click_channel, int start_channel, int next_channel, int sync_channel, long binwidth, int n_bins) : this(TTPINVOKE.new_TimeDifferences__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel, next_channel, sync_channel, binwidth, n_bins), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public TimeDifferences(TimeTaggerBase tagger, int click_channel, int start_channel, int next_channel, int sync_channel, long binwidth) : this(TTPINVOKE.new_TimeDifferences__SWIG_2(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel, next_channel, sync_channel, binwidth), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public TimeDifferences(TimeTaggerBase tagger, int click_channel, int start_channel, int next_channel, int sync_channel) : this(TTPINVOKE.new_TimeDifferences__SWIG_3(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel, next_channel, sync_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public TimeDifferences(TimeTaggerBase tagger, int click_channel, int start_channel, int next_channel) : this(TTPINVOKE.new_TimeDifferences__SWIG_4(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel, next_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public TimeDifferences(TimeTaggerBase tagger, int click_channel, int start_channel) : this(TTPINVOKE.new_TimeDifferences__SWIG_5(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public TimeDifferences(TimeTaggerBase tagger, int click_channel) : this(TTPINVOKE.new_TimeDifferences__SWIG_6(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the native index into managed memory. The temporary array wrapper is created as owner
  /// so its Dispose frees the native copy. The pending-exception check comes before any size read,
  /// so a failed call never reaches it.
  /// </summary>
  public long[] getIndex()
  {
    LongLongArray1 ret = new LongLongArray1(TTPINVOKE.TimeDifferences_getIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    // Length comes from dimension 0; a size of 1000 gives a 1000-element array.
    long[] csarr = new long[ret.getSize(0)];
    unsafe {
    // Pinning keeps the array from moving while get writes through the raw pointer.
    fixed (long* p = csarr) ret.get((IntPtr)p);
    }
    ret.Dispose();
    return csarr;
  }

  /// <summary>
  /// Unsigned parameters mean negative limits cannot reach the native call.
  /// </summary>
  public void setMaxCounts(ulong max_counts)
  {
    TTPINVOKE.TimeDifferences_setMaxCounts(swigCPtr, max_counts);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaxRollovers(ulong max_rollovers)
  {
    TTPINVOKE.TimeDifferences_setMaxRollovers(swigCPtr, max_rollovers);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the getters after it, this returns the native value only if no exception is pending.
  /// </summary>
  public int getHistogramIndex()
  {
    int ret = TTPINVOKE.TimeDifferences_getHistogramIndex(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getCounts()
  {
    ulong ret = TTPINVOKE.TimeDifferences_getCounts(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ready()
  {
    bool ret = TTPINVOKE.TimeDifferences_ready(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
