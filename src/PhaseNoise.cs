/*
 * Wraps a native phase-noise measurement bound to one tagger channel, and hands its results out as
 * separately owned PhaseNoiseData objects. The wrapper keeps its own pointer for
 * measurement-specific calls while the base class holds the upcast one. Disposal deletes this
 * object under a lock before the base class finishes. getDataObject can be called repeatedly; each
 * call returns a new object that must be disposed on its own.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Measures the phase noise (e.g. of a microwave signal) on the frontend.<br/>
/// 1. The measured signal has to be connected to one of the specified input channels.<br/>
/// 2. A reference signal has to be connected to the trigger input.<br/>
/// 3. The signal of the channel has to start with a rising edge after the trigger edge.<br/>
/// 4. The TT was synced to the measured signal with a delay which is slightly smaller than one reference signal period.<br/>
/// 
/// For example, if the period of the reference signal is 100 ns, an approximately correct estimate of the delay which can be given to syncToChannel could be 99.9 ns.<br/>
/// Using a delay, which is too large, triggers a warning message in the log.
/// </summary>
public partial class PhaseNoise : IteratorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer; swigCPtr keeps the original one for the PhaseNoise-specific
  /// native calls below.
  /// </summary>
  internal PhaseNoise(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.PhaseNoise_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PhaseNoise obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: the flag is cleared before Dispose, so the native measurement
  /// stays alive for the returned pointer.
  /// </summary>
  internal static HandleRef swigRelease(PhaseNoise obj) {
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
  /// Deletes through this pointer and drops it, then calls base.Dispose inside the same lock, with
  /// swigCMemOwn already false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_PhaseNoise(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <param name="tagger">Time Tagger instance</param>
  /// <param name="channel">Measured signal channel.</param>
  public PhaseNoise(TimeTaggerBase tagger, int channel) : this(TTPINVOKE.new_PhaseNoise__SWIG_1((tagger == null) ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), channel), true) {
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a copy of the current data of the measurement.
  /// </summary>
  /// <returns>copy of the current data of the measurement</returns>
  public PhaseNoiseData getDataObject() {
    // The returned pointer is wrapped as owned, so every call yields an independent object whose
    // native copy is freed by its own Dispose or finalizer; disposing this measurement does not
    // touch it.
    PhaseNoiseData ret = new PhaseNoiseData(TTPINVOKE.PhaseNoise_getDataObject(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
