/*
 * Builds a native HistogramND from a start channel and per-axis stop channels, bin widths and bin
 * counts, and copies its results into managed arrays. Each getter wraps a native array in a
 * temporary, sizes a managed array from dimension 0, has the native side copy into it while it is
 * pinned, then frees the temporary. A native error left pending after any call is rethrown as a
 * managed exception.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

public partial class HistogramND : IteratorBase {

  /// <summary>
  /// Deletes the native object only if this wrapper owns it, then zeroes the handle so later calls
  /// do nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_HistogramND(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null tagger is passed on as a zero handle; the three managed arrays go through the vector
  /// types' explicit conversions before their handles are taken.
  /// </summary>
  public HistogramND(TimeTaggerBase tagger, int start_channel, int[] stop_channels, long[] binwidths, int[] n_bins) : this(TTPINVOKE.new_HistogramND(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), start_channel, IntVector.getCPtr((IntVector)stop_channels), LongLongVector.getCPtr((LongLongVector)binwidths), IntVector.getCPtr((IntVector)n_bins)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns the counts as one flat array whose length is dimension 0 of the native array.
/// </summary>
public unsafe int[] getData() {
    IntArray1 tmp_output = new IntArray1(TTPINVOKE.HistogramND_getData(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    int[] output_arr = new int[tmp_output.getSize(0)];
    fixed (int *fixed_output_arr = output_arr) {
        tmp_output.get((IntPtr)fixed_output_arr);
    }
    tmp_output.Dispose();
    return output_arr;
}
/// <summary>
/// Returns the native array selected by dim, copied into a managed array in the same way as
/// getData.
/// </summary>
public unsafe long[] getIndex(int dim) {
    LongLongArray1 tmp_output = new LongLongArray1(TTPINVOKE.HistogramND_getIndex__SWIG_0(swigCPtr, dim), true);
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
