/*
 * Frees the native HistogramLogBins object when disposed and copies its bin edges from native
 * memory into a new managed long array.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

public partial class HistogramLogBins : IteratorBase {

  /// <summary>
  /// The native object is deleted only if this wrapper owns it; zeroing the handle afterwards makes
  /// a second call skip straight to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_HistogramLogBins(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

public unsafe long[] getBinEdges() {
    // The temporary owns the returned native array, so its Dispose below frees it once the copy is
    // done.
    LongLongArray1 tmp_output = new LongLongArray1(TTPINVOKE.HistogramLogBins_getBinEdges(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] output_arr = new long[tmp_output.getSize(0)];
    fixed (long *fixed_output_arr = output_arr) {
        tmp_output.get((IntPtr)fixed_output_arr);
    }
    tmp_output.Dispose();
    return output_arr;
}
}
}
