/*
 * Builds HistogramCustomBins wrappers over HistogramLogBins. The upcast pointer goes to the base,
 * while this class keeps the derived one.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

public partial class HistogramCustomBins : HistogramLogBins {

  internal HistogramCustomBins(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.HistogramCustomBins_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HistogramCustomBins obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// binedges converts into a temporary native long-long vector. A null tagger or null gate passes
  /// as a zero handle.
  /// </summary>
  public HistogramCustomBins(TimeTaggerBase tagger, int click_channel, int start_channel, long[] binedges, ChannelGate click_gate, ChannelGate start_gate) : this(TTPINVOKE.new_HistogramCustomBins__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel, LongLongVector.getCPtr(binedges), ChannelGate.getCPtr(click_gate), ChannelGate.getCPtr(start_gate)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
