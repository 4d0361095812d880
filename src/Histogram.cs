/*
 * Wraps a native histogram measurement of clicks on one channel, optionally relative to a start
 * channel, with optional bin width and bin count. The constructors create an owned native object,
 * and the shorter overloads call separate native entry points. getData copies int counts and
 * getIndex copies long values, each through an owned temporary array and a pinned managed array.
 */
namespace ElriVik.TimeTagger;
using System;
using System.Runtime.InteropServices;

public partial class Histogram : IteratorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, and swigCPtr keeps the Histogram pointer.
  /// </summary>
  internal Histogram(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Histogram_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Histogram obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Histogram obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The inherited flag is cleared before base.Dispose, so delete_Histogram is the only delete that
  /// runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_Histogram(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Ownership true makes Dispose free the native histogram. A native construction error surfaces
  /// through the pending check.
  /// </summary>
  public Histogram(TimeTaggerBase tagger, int click_channel, int start_channel, long binwidth, int n_bins) : this(TTPINVOKE.new_Histogram__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel, binwidth, n_bins), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public Histogram(TimeTaggerBase tagger, int click_channel, int start_channel, long binwidth) : this(TTPINVOKE.new_Histogram__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel, binwidth), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With only click and start channels, managed code passes no bin width or bin count.
  /// </summary>
  public Histogram(TimeTaggerBase tagger, int click_channel, int start_channel) : this(TTPINVOKE.new_Histogram__SWIG_2(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The single-channel overload passes no start channel from managed code.
  /// </summary>
  public Histogram(TimeTaggerBase tagger, int click_channel) : this(TTPINVOKE.new_Histogram__SWIG_3(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int[] length follows getSize(0), and the IntArray1 temporary is disposed once get has used
  /// the pinned address.
  /// </summary>
  public int[] getData() {
    IntArray1 tmp = new IntArray1(TTPINVOKE.Histogram_getData(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    int[] arr = new int[tmp.getSize(0)];
    unsafe {
      fixed (int* arrPtr = arr)
        tmp.get(new IntPtr(arrPtr));
    }
    tmp.Dispose();
    return arr;
  }

  /// <summary>
  /// Same pinned-copy path as getData, using LongLongArray1 and long[].
  /// </summary>
  public long[] getIndex() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.Histogram_getIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] arr = new long[tmp.getSize(0)];
    unsafe {
      fixed (long* arrPtr = arr)
        tmp.get(new IntPtr(arrPtr));
    }
    tmp.Dispose();
    return arr;
  }

}
