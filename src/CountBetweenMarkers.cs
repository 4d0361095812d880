using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// <summary>
/// Counts clicks between marker events. It exposes the data, an index, bin widths and a readiness
/// flag.
/// </summary>
public class CountBetweenMarkers : IteratorBase {
  private HandleRef swigCPtr;

  internal CountBetweenMarkers(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.CountBetweenMarkers_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CountBetweenMarkers obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CountBetweenMarkers obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_CountBetweenMarkers(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Takes a click channel, begin and end channels, and n_values. Shorter overloads drop arguments
  /// from the end and call separate native constructors.
  /// </summary>
  public CountBetweenMarkers(TimeTaggerBase tagger, int click_channel, int begin_channel, int end_channel, int n_values) : this(TTPINVOKE.new_CountBetweenMarkers__SWIG_0(tagger == null ? new HandleRef(null, global::System.IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, begin_channel, end_channel, n_values), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public CountBetweenMarkers(TimeTaggerBase tagger, int click_channel, int begin_channel, int end_channel) : this(TTPINVOKE.new_CountBetweenMarkers__SWIG_1(tagger == null ? new HandleRef(null, global::System.IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, begin_channel, end_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public CountBetweenMarkers(TimeTaggerBase tagger, int click_channel, int begin_channel) : this(TTPINVOKE.new_CountBetweenMarkers__SWIG_2(tagger == null ? new HandleRef(null, global::System.IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, begin_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counts arrive as 32-bit ints and are copied out before the native array is disposed.
  /// </summary>
  public unsafe int[] getData() {
    IntArray1 tmp = new IntArray1(TTPINVOKE.CountBetweenMarkers_getData(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    int[] ret = new int[tmp.getSize(0)];
    fixed (int *pvalue = ret) {
      tmp.get(new global::System.IntPtr(pvalue));
    }
    tmp.Dispose();
    return ret;
  }

  public unsafe long[] getIndex() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.CountBetweenMarkers_getIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[tmp.getSize(0)];
    fixed (long *pvalue = ret) {
      tmp.get(new global::System.IntPtr(pvalue));
    }
    tmp.Dispose();
    return ret;
  }

  /// <summary>
  /// Bin widths come back as 64-bit values from their own native call.
  /// </summary>
  public unsafe long[] getBinWidths() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.CountBetweenMarkers_getBinWidths(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[tmp.getSize(0)];
    fixed (long *pvalue = ret) {
      tmp.get(new global::System.IntPtr(pvalue));
    }
    tmp.Dispose();
    return ret;
  }

  /// <summary>
  /// Reads the flag from native code on every call. Nothing is cached on the managed side.
  /// </summary>
  public bool ready() {
    bool ret = TTPINVOKE.CountBetweenMarkers_ready(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
