using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

public partial class GatedChannels : IteratorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer while this class keeps the raw one; each layer
  /// frees only through its own handle.
  /// </summary>
  internal GatedChannels(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.GatedChannels_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper reachable during a native call, so the finalizer cannot free
    // the object while native code still uses it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GatedChannels obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership moves to the caller: the flag is cleared before Dispose, so Dispose drops the handle
  /// without deleting, and the returned pointer stays valid.
  /// </summary>
  internal static HandleRef swigRelease(GatedChannels obj) {
    if (obj != null) {
      // A borrowed object cannot give away ownership it never had; releasing it would let two
      // owners, or none, free it.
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

  protected override void Dispose(bool disposing) {
    // The lock makes a finalizer run and an explicit Dispose call exclusive, so delete runs at
    // most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before deleting, so a second Dispose on this object cannot delete
        // again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_GatedChannels(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle is already zero, so the base class always gets to drop its own
      // reference.
      base.Dispose(disposing);
    }
  }

  public GatedChannels(TimeTaggerBase tagger, int[] input_channels, int gate_start_channel, int gate_stop_channel) : this(TTPINVOKE.new_GatedChannels__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr(input_channels), gate_start_channel, gate_stop_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }
}

public partial class GatedCounter : IteratorBase {
  private HandleRef swigCPtr;

  internal static HandleRef getCPtr(GatedCounter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(GatedCounter obj) {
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
  /// The native buffer is copied into a managed array and freed right away, so the result never
  /// depends on the native object.
  /// </summary>
  public long[] getIndex() {
    LongLongArray1 arr = new LongLongArray1(TTPINVOKE.GatedCounter_getIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    // The array is sized from dimension 0 before copying; an empty result yields a zero-length
    // array.
    long[] arrData = new long[(long)arr.getSize(0)];
    unsafe {
      // Pinning keeps the GC from moving the array while native code writes through the raw
      // pointer.
      fixed (long* destPin = arrData) {
              void* arrPtr= destPin;
              IntPtr destPtr = new IntPtr(arrPtr);
              arr.get(destPtr);
      }
    }
    // Freed explicitly and not left to the finalizer, so native memory is returned at once.
    arr.Dispose();
    return arrData;
  }

  public long[] getBinWidths() {
    LongLongArray1 arr = new LongLongArray1(TTPINVOKE.GatedCounter_getBinWidths(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] arrData = new long[(long)arr.getSize(0)];
    unsafe {
      fixed (long* destPin = arrData) {
              void* arrPtr= destPin;
              IntPtr destPtr = new IntPtr(arrPtr);
              arr.get(destPtr);
      }
    }
    arr.Dispose();
    return arrData;
  }
}

/// <summary>
/// Inherits the log-bin histogram and only swaps in caller-given bin edges; result access comes
/// from the base class.
/// </summary>
public partial class HistogramCustomBins : HistogramLogBins {

  internal HistogramCustomBins(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.HistogramCustomBins_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HistogramCustomBins obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A null tagger or gate passes as a zero handle, and the native side decides whether that is
  /// allowed. Bin edges are copied into a native vector at the call.
  /// </summary>
  public HistogramCustomBins(TimeTaggerBase tagger, int click_channel, int start_channel, long[] binedges, ChannelGate click_gate, ChannelGate start_gate) : this(TTPINVOKE.new_HistogramCustomBins__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel, LongLongVector.getCPtr(binedges), ChannelGate.getCPtr(click_gate), ChannelGate.getCPtr(start_gate)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
