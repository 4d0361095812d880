/*
 * Wraps a native time-differences histogram object so managed code can create one and copy its
 * index, histogram-index and rollover arrays out. The constructor converts the channel and size
 * arrays to native vectors and creates the native object. It gives the base class an upcast
 * pointer and keeps the derived pointer here. Each method calls through that pointer and then
 * rethrows any exception the native side left pending. Disposal deletes the native object only
 * while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

public partial class TimeDifferencesND : IteratorBase {
  /// <summary>
  /// Pointer to the native object as this derived type, used by every TimeDifferencesND entry
  /// point; zeroed on disposal.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type, while swigCPtr keeps the original
  /// pointer that this class's native calls expect.
  /// </summary>
  internal TimeDifferencesND(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.TimeDifferencesND_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TimeDifferencesND obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership to a new holder: the inherited flag is cleared before Dispose, so the native
  /// object survives and only this wrapper is emptied. A non-owning wrapper throws, and null gives
  /// a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(TimeDifferencesND obj) {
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
  /// Under a lock, deletes the native object only if owned and zeroes the handle, so a second call
  /// skips straight to the base's own release.
  /// </summary>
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
  /// A null tagger becomes a zero handle. Errors from the native constructor arrive only through
  /// the pending-exception check that follows.
  /// </summary>
  public TimeDifferencesND(TimeTaggerBase tagger, int click_channel, int start_channel, int[] next_channels, int[] sync_channels, int[] n_histograms, long binwidth, int n_bins) : this(TTPINVOKE.new_TimeDifferencesND(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel, IntVector.getCPtr((IntVector)next_channels), IntVector.getCPtr((IntVector)sync_channels), IntVector.getCPtr((IntVector)n_histograms), binwidth, n_bins), true) { 
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public long[] getIndex() {
    // The native result is wrapped as owned and its dimension-0 size sets the managed length. The
    // managed array is pinned so the native get can write through a raw pointer, and the native
    // copy is then disposed.
    LongLongArray1 cppArray = new LongLongArray1(TTPINVOKE.TimeDifferencesND_getIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] csArray = new long[cppArray.getSize(0)];
    unsafe {
      fixed (long* ptr = csArray) {
        cppArray.get(new System.IntPtr(ptr));
      }
    }
    cppArray.Dispose();
    return csArray;
  }

  /// <summary>
  /// Same copy-out steps as getIndex, with int elements.
  /// </summary>
  public int[] getHistogramIndex() {
    IntArray1 cppArray = new IntArray1(TTPINVOKE.TimeDifferencesND_getHistogramIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    int[] csArray = new int[cppArray.getSize(0)];
    unsafe {
      fixed (int* ptr = csArray) {
        cppArray.get(new System.IntPtr(ptr));
      }
    }
    cppArray.Dispose();
    return csArray;
  }

  /// <summary>
  /// Same copy-out steps as getIndex, with unsigned 64-bit elements.
  /// </summary>
  public ulong[] getRollovers() {
    ULongLongArray1 cppArray = new ULongLongArray1(TTPINVOKE.TimeDifferencesND_getRollovers(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    ulong[] csArray = new ulong[cppArray.getSize(0)];
    unsafe {
      fixed (ulong* ptr = csArray) {
        cppArray.get(new System.IntPtr(ptr));
      }
    }
    cppArray.Dispose();
    return csArray;
  }

}

}
