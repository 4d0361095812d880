namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native histogram. Pointer and ownership handling follow the same pattern as
/// GatedChannel.
/// </summary>
public class Histogram : IteratorBase {
  private HandleRef swigCPtr;

  internal Histogram(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Histogram_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Histogram obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Histogram obj) {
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
  /// Clearing swigCMemOwn before base.Dispose stops the base from deleting the same native object a
  /// second time.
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
  /// Each shorter overload calls its own native constructor, so values for omitted arguments come
  /// from the native side.
  /// </summary>
  public Histogram(TimeTaggerBase tagger, int click_channel, int start_channel, long binwidth, int n_bins) : this(TTPINVOKE.new_Histogram__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel, binwidth, n_bins), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public Histogram(TimeTaggerBase tagger, int click_channel, int start_channel, long binwidth) : this(TTPINVOKE.new_Histogram__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel, binwidth), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public Histogram(TimeTaggerBase tagger, int click_channel, int start_channel) : this(TTPINVOKE.new_Histogram__SWIG_2(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public Histogram(TimeTaggerBase tagger, int click_channel) : this(TTPINVOKE.new_Histogram__SWIG_3(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a snapshot copied out of native memory. Its length is taken from the native array, so
  /// it can be zero.
  /// </summary>
  public int[] getData() {
    IntArray1 tmp = new IntArray1(TTPINVOKE.Histogram_getData(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    int[] ret = new int[tmp.getSize(0)];
    // Pinning keeps the array in place while native code writes into it.
    unsafe{fixed(int *iptr = ret) {tmp.get(new IntPtr(iptr));}}
    tmp.Dispose();
    return ret;
  }

  /// <summary>
  /// Copied the same way as getData, but as 64-bit values.
  /// </summary>
  public long[] getIndex() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.Histogram_getIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[tmp.getSize(0)];
    unsafe{fixed(long *iptr = ret) {tmp.get(new IntPtr(iptr));}}
    tmp.Dispose();
    return ret;
  }

}

}
