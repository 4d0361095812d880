/*
 * Wraps a native histogram configured by click and start channels, exp_start, exp_stop, a bin
 * count and optional click and start gates. It is also the base of HistogramCustomBins, which
 * reuses every getter here. Results come out either as managed copies (bin edges, raw counts and
 * two normalized forms) or as a HistogramLogBinsData snapshot that the caller must dispose. Each
 * getter fetches anew from the native object rather than caching, so repeated calls can reflect
 * newer native state.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

public partial class HistogramLogBins : IteratorBase {
  /// <summary>
  /// Handle at this class's level. HistogramCustomBins holds its own handle and calls into this
  /// Dispose after clearing the shared flag.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Used both by the public constructors and by HistogramCustomBins, which passes its pointer
  /// already upcast to this type before it is upcast again to IteratorBase.
  /// </summary>
  internal HistogramLogBins(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.HistogramLogBins_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HistogramLogBins obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns this level's pointer. Dispose then only clears handles, because the flag is already
  /// false.
  /// </summary>
  internal static HandleRef swigRelease(HistogramLogBins obj) {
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
  /// Each overload maps to its own native entry point. Leaving out a gate selects a different
  /// native constructor rather than passing a default gate.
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
    // The snapshot is created owning its native object, so disposing it is the caller's job.
    HistogramLogBinsData ret = new HistogramLogBinsData(TTPINVOKE.HistogramLogBins_getDataObject(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public unsafe ulong[] getData() {
    // Raw counts are copied as unsigned 64-bit values.
    ULongLongArray1 arr = new ULongLongArray1(TTPINVOKE.HistogramLogBins_getData(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    ulong[] ret = new ulong[arr.getSize(0)];
    fixed (ulong* p = ret) {
      arr.get(new IntPtr(p));
    }
    arr.Dispose();
    return ret;
  }

  public unsafe double[] getDataNormalizedCountsPerPs() {
    // Normalization happens in native code. This method only copies the resulting doubles.
    DoubleArray1 arr = new DoubleArray1(TTPINVOKE.HistogramLogBins_getDataNormalizedCountsPerPs(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[arr.getSize(0)];
    fixed (double* p = ret) {
      arr.get(new IntPtr(p));
    }
    arr.Dispose();
    return ret;
  }

  public unsafe double[] getDataNormalizedG2() {
    // Same copy as getDataNormalizedCountsPerPs, from a different native normalization.
    DoubleArray1 arr = new DoubleArray1(TTPINVOKE.HistogramLogBins_getDataNormalizedG2(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[arr.getSize(0)];
    fixed (double* p = ret) {
      arr.get(new IntPtr(p));
    }
    arr.Dispose();
    return ret;
  }

}

}
