namespace ElriVik.TimeTagger {
    using System;
    using System.Runtime.InteropServices;

/// <summary>
/// Monitors a reference channel against a set of signal channels on a tagger and returns its
/// accumulated results as PulsePerSecondData objects through getDataObject.
/// </summary>
public partial class PulsePerSecondMonitor : IteratorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the same object viewed through its IteratorBase pointer (the upcast), while
  /// this class keeps the derived pointer for its own calls; both share one ownership flag.
  /// </summary>
  internal PulsePerSecondMonitor(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.PulsePerSecondMonitor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PulsePerSecondMonitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PulsePerSecondMonitor obj) {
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
  /// Deletes the native monitor through its derived pointer, then calls base.Dispose inside the
  /// same lock, so derived cleanup always comes first.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_PulsePerSecondMonitor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // By this point swigCMemOwn, which is inherited from the base, has already been cleared if
      // the monitor was deleted above.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Accepts a null tagger as a zero handle and converts signal_channels to a native IntVector with
  /// an explicit cast; the new native object is owned by this wrapper, and a native construction
  /// error is thrown only after the wrapper exists.
  /// </summary>
  public PulsePerSecondMonitor(TimeTaggerBase tagger, int reference_channel, int[] signal_channels, string filename, long period) : this(TTPINVOKE.new_PulsePerSecondMonitor__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), reference_channel, IntVector.getCPtr((IntVector)signal_channels), filename, period), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the five-argument constructor but omits period, so the native side uses its own value
  /// for it.
  /// </summary>
  public PulsePerSecondMonitor(TimeTaggerBase tagger, int reference_channel, int[] signal_channels, string filename) : this(TTPINVOKE.new_PulsePerSecondMonitor__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), reference_channel, IntVector.getCPtr((IntVector)signal_channels), filename), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits both filename and period; only the tagger, the reference channel and the signal channels
  /// are passed to native code.
  /// </summary>
  public PulsePerSecondMonitor(TimeTaggerBase tagger, int reference_channel, int[] signal_channels) : this(TTPINVOKE.new_PulsePerSecondMonitor__SWIG_2(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), reference_channel, IntVector.getCPtr((IntVector)signal_channels)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps a new native data object owned by the caller (true), so the caller should
  /// dispose it; remove is passed through unchanged to native code.
  /// </summary>
  public PulsePerSecondData getDataObject(bool remove) {
    PulsePerSecondData ret = new PulsePerSecondData(TTPINVOKE.PulsePerSecondMonitor_getDataObject__SWIG_0(swigCPtr, remove), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without remove; the native entry point chooses the behaviour itself rather than this
  /// wrapper supplying a value.
  /// </summary>
  public PulsePerSecondData getDataObject() {
    PulsePerSecondData ret = new PulsePerSecondData(TTPINVOKE.PulsePerSecondMonitor_getDataObject__SWIG_1(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
