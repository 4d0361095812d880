namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Two-axis histogram. Each axis has its own stop channel, bin width and bin count, suffixed _1 and
/// _2.
/// </summary>
public class Histogram2D : IteratorBase {
  private HandleRef swigCPtr;

  internal Histogram2D(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Histogram2D_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Histogram2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Histogram2D obj) {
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
  /// Ownership is cleared before base.Dispose, so the native object is deleted only once, through
  /// delete_Histogram2D.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_Histogram2D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Has no shorter overloads, so every axis setting must be given. A null tagger is passed as a
  /// zero handle.
  /// </summary>
  public Histogram2D(TimeTaggerBase tagger, int start_channel, int stop_channel_1, int stop_channel_2, long binwidth_1, long binwidth_2, int n_bins_1, int n_bins_2) : this(TTPINVOKE.new_Histogram2D(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), start_channel, stop_channel_1, stop_channel_2, binwidth_1, binwidth_2, n_bins_1, n_bins_2), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a fresh copy of the first axis's index. getIndex_2 does the same for the
  /// second axis.
  /// </summary>
  public long[] getIndex_1() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.Histogram2D_getIndex_1(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[tmp.getSize(0)];
    unsafe{fixed(long *iptr = ret) {tmp.get(new IntPtr(iptr));}}
    tmp.Dispose();
    return ret;
  }

  public long[] getIndex_2() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.Histogram2D_getIndex_2(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[tmp.getSize(0)];
    unsafe{fixed(long *iptr = ret) {tmp.get(new IntPtr(iptr));}}
    tmp.Dispose();
    return ret;
  }

}

}
