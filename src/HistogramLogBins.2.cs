namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native log-binned histogram. Every getter copies into a new managed array, so returned
/// arrays stay usable after this object is disposed.
/// </summary>
public class HistogramLogBins : IteratorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer and this class keeps the original one, because the two
  /// can differ in the native type hierarchy.
  /// </summary>
  internal HistogramLogBins(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.HistogramLogBins_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HistogramLogBins obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes the native object to a new owner. The flag is cleared before Dispose so the object
  /// survives, and the caller receives the still-valid pointer.
  /// </summary>
  internal new static HandleRef swigRelease(HistogramLogBins obj) {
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
  /// Clearing the flag before the delete, then zeroing the handle, makes a repeated Dispose skip
  /// the native delete. The base is still disposed each time.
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

  /// <summary>
  /// A null tagger or gate becomes a null native pointer. Errors raised natively during the call
  /// are rethrown right after it.
  /// </summary>
  public HistogramLogBins(TimeTaggerBase tagger, int click_channel, int start_channel, double exp_start, double exp_stop, int n_bins, ChannelGate click_gate, ChannelGate start_gate) : this(TTPINVOKE.new_HistogramLogBins__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel, exp_start, exp_stop, n_bins, ChannelGate.getCPtr(click_gate), ChannelGate.getCPtr(start_gate)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public HistogramLogBins(TimeTaggerBase tagger, int click_channel, int start_channel, double exp_start, double exp_stop, int n_bins, ChannelGate click_gate) : this(TTPINVOKE.new_HistogramLogBins__SWIG_2(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel, exp_start, exp_stop, n_bins, ChannelGate.getCPtr(click_gate)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public HistogramLogBins(TimeTaggerBase tagger, int click_channel, int start_channel, double exp_start, double exp_stop, int n_bins) : this(TTPINVOKE.new_HistogramLogBins__SWIG_3(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel, exp_start, exp_stop, n_bins), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public HistogramLogBinsData getDataObject() {
    HistogramLogBinsData ret = new HistogramLogBinsData(TTPINVOKE.HistogramLogBins_getDataObject(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// The length comes from the first dimension of the native result. Pinning stops the array from
/// moving while native code writes into it. For an empty result, fixed yields a null pointer.
/// </summary>
public unsafe long[] getBinEdges() {
    LongLongArray1 tmp_output = new LongLongArray1(TTPINVOKE.HistogramLogBins_getBinEdges(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] output_arr = new long[tmp_output.getSize(0)];
    fixed (long *fixed_output_arr = output_arr) {
        tmp_output.get((IntPtr)fixed_output_arr);
    }
    // Frees the native result as soon as its values are in the managed array.
    tmp_output.Dispose();
    return output_arr;
}
public unsafe ulong[] getData() {
    ULongLongArray1 tmp_output = new ULongLongArray1(TTPINVOKE.HistogramLogBins_getData(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    ulong[] output_arr = new ulong[tmp_output.getSize(0)];
    fixed (ulong *fixed_output_arr = output_arr) {
        tmp_output.get((IntPtr)fixed_output_arr);
    }
    tmp_output.Dispose();
    return output_arr;
}
public unsafe double[] getDataNormalizedCountsPerPs() {
    DoubleArray1 tmp_output = new DoubleArray1(TTPINVOKE.HistogramLogBins_getDataNormalizedCountsPerPs(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] output_arr = new double[tmp_output.getSize(0)];
    fixed (double *fixed_output_arr = output_arr) {
        tmp_output.get((IntPtr)fixed_output_arr);
    }
    tmp_output.Dispose();
    return output_arr;
}
public unsafe double[] getDataNormalizedG2() {
    DoubleArray1 tmp_output = new DoubleArray1(TTPINVOKE.HistogramLogBins_getDataNormalizedG2(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] output_arr = new double[tmp_output.getSize(0)];
    fixed (double *fixed_output_arr = output_arr) {
        tmp_output.get((IntPtr)fixed_output_arr);
    }
    tmp_output.Dispose();
    return output_arr;
}
}
}
