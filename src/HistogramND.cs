/*
 * Wraps a native histogram over any number of dimensions, measured against one start channel. It
 * takes arrays of stop channels, bin widths and bin counts. The constructor converts all three
 * arrays to native vectors before creating the owned native object. getData returns counts as one
 * flat int array without its shape. getIndex comes in a per-axis form and a parameterless form.
 * getDataObject returns a disposable HistogramNDData snapshot that also carries the shape.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {
public partial class HistogramND : IteratorBase {
  /// <summary>
  /// This class's own handle. IteratorBase holds the upcast handle to the same native object.
  /// </summary>
  private HandleRef swigCPtr;

  internal HistogramND(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.HistogramND_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HistogramND obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The returned pointer is left undeleted, because the flag is false when Dispose runs.
  /// </summary>
  internal static HandleRef swigRelease(HistogramND obj) {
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

  public unsafe long[] getIndex() {
    // The parameterless overload calls a different native entry point from getIndex(int).
    LongLongArray1 arr = new LongLongArray1(TTPINVOKE.HistogramND_getIndex__SWIG_1(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[arr.getSize(0)];
    fixed (long* p = ret) {
      arr.get(new IntPtr(p));
    }
    arr.Dispose();
    return ret;
  }

  public HistogramNDData getDataObject() {
    // The returned snapshot owns its native object and must be disposed by the caller.
    HistogramNDData ret = new HistogramNDData(TTPINVOKE.HistogramND_getDataObject(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
