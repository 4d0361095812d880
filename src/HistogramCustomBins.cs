/*
 * Builds a histogram from caller-supplied bin edges on top of HistogramLogBins. All the log-bin
 * getters (raw data, edges, normalized results and data object) therefore work on it unchanged.
 * Three constructors take both gates, only the click gate, or no gate, and each calls its own
 * native constructor. Its pointer is upcast to the HistogramLogBins level, which upcasts again to
 * IteratorBase. Disposal unwinds these handles from this class down.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

public partial class HistogramCustomBins : HistogramLogBins {
  /// <summary>
  /// This class's own handle, kept alongside the upcast handles that the base classes hold.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// After the flag is cleared, the Dispose chain at every level only drops handles, so the
  /// returned pointer stays valid for its new owner.
  /// </summary>
  internal static HandleRef swigRelease(HistogramCustomBins obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      // The shared flag is cleared before the delete. When base.Dispose runs in HistogramLogBins,
      // it sees swigCMemOwn as false and only clears its handle, so the native object is deleted
      // once.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_HistogramCustomBins(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Same as the full overload but without a start gate; it calls a separate native constructor.
  /// </summary>
  public HistogramCustomBins(TimeTaggerBase tagger, int click_channel, int start_channel, long[] binedges, ChannelGate click_gate) : this(TTPINVOKE.new_HistogramCustomBins__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel, LongLongVector.getCPtr((LongLongVector)binedges), ChannelGate.getCPtr(click_gate)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No gates at all; this calls the third native constructor.
  /// </summary>
  public HistogramCustomBins(TimeTaggerBase tagger, int click_channel, int start_channel, long[] binedges) : this(TTPINVOKE.new_HistogramCustomBins__SWIG_2(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel, LongLongVector.getCPtr((LongLongVector)binedges)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
