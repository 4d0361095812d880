/*
 * Wraps a native CorrelationPairs measurement built from a tagger, channel list, bin width and bin
 * count. Dispose frees it under a lock and then chains to IteratorBase, and getIndex copies its
 * index into a managed long array.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {
public partial class CorrelationPairs : IteratorBase {

  internal static HandleRef swigRelease(CorrelationPairs obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose makes Dispose drop the handle without deleting the
      // native object, so the caller receives a pointer that it now owns.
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
          TTPINVOKE.delete_CorrelationPairs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CorrelationPairs(TimeTaggerBase tagger, int[] channels, long binwidth, int n_bins) : this(TTPINVOKE.new_CorrelationPairs__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)channels), binwidth, n_bins), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public long[] getIndex() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.CorrelationPairs_getIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[tmp.getSize(0)];
    // The result array is pinned so the native copy writes straight into it; the temporary native
    // array was wrapped as owned and is disposed after the copy.
    unsafe { fixed (long* p = ret) tmp.get((IntPtr)p); }; tmp.Dispose();
    return ret;
  }

}

}
