namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native hardware object through a handle. Every public call forwards to the native
/// library, then rethrows any error the library recorded during that call.
/// </summary>
public class TimeTaggerHardwareSwigImpl : TimeTaggerHardware, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose treats the native object as owned by this wrapper.
  /// </summary>
  internal TimeTaggerHardwareSwigImpl(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable while a native call runs, so the finalizer cannot
    // clear the handle mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
  /// managed exception being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(TimeTaggerHardwareSwigImpl obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. This throws if the wrapper does not own
  /// it, and a null wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(TimeTaggerHardwareSwigImpl obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag must be cleared before Dispose. Otherwise Dispose would find the object owned and
      // throw instead of just zeroing the handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~TimeTaggerHardwareSwigImpl() {
    Dispose(false);
  }

  /// <summary>
  /// If Dispose(true) throws, SuppressFinalize is never reached, so the finalizer still runs later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal between an explicit Dispose and the finalizer thread.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // An owned native object is not freed here; disposal throws instead. The flag is cleared
        // before the throw, so a repeated call, including the finalizer's, finds it unowned and
        // only zeroes the handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // After this the handle is zero, so further disposal calls do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// This is an explicit interface member hidden from IntelliSense. It passes the raw handle and
  /// wraps the returned interface pointer with this object as its keep-alive owner.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef TimeTaggerHardware.GetInterfaceCPtr() {
    return new HandleRef(this, TTPINVOKE.TimeTaggerHardwareSwigImpl_TimeTaggerHardware_GetInterfaceCPtr(swigCPtr.Handle));
  }

  public virtual void setTriggerLevel(int channel, double voltage) {
    TTPINVOKE.TimeTaggerHardwareSwigImpl_setTriggerLevel(swigCPtr, channel, voltage);
    // The pending-exception check must follow each native call directly, before any result is
    // used. A failure leaves an exception stored rather than thrown.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getTriggerLevel(int channel) {
    double ret = TTPINVOKE.TimeTaggerHardwareSwigImpl_getTriggerLevel(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getHardwareDelayCompensation(int channel) {
    long ret = TTPINVOKE.TimeTaggerHardwareSwigImpl_getHardwareDelayCompensation(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setHardwareDelayCompensationActive(bool use_compensation) {
    TTPINVOKE.TimeTaggerHardwareSwigImpl_setHardwareDelayCompensationActive(swigCPtr, use_compensation);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setInputImpedanceHigh(int channel, bool high_impedance) {
    TTPINVOKE.TimeTaggerHardwareSwigImpl_setInputImpedanceHigh(swigCPtr, channel, high_impedance);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getInputImpedanceHigh(int channel) {
    bool ret = TTPINVOKE.TimeTaggerHardwareSwigImpl_getInputImpedanceHigh(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setInputHysteresis(int channel, int value) {
    TTPINVOKE.TimeTaggerHardwareSwigImpl_setInputHysteresis(swigCPtr, channel, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getInputHysteresis(int channel) {
    int ret = TTPINVOKE.TimeTaggerHardwareSwigImpl_getInputHysteresis(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array crosses the boundary as a native IntVector built through the explicit conversion.
  /// </summary>
  public virtual void setNormalization(int[] channels, bool state) {
    TTPINVOKE.TimeTaggerHardwareSwigImpl_setNormalization(swigCPtr, IntVector.getCPtr((IntVector)channels), state);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getNormalization(int channel) {
    bool ret = TTPINVOKE.TimeTaggerHardwareSwigImpl_getNormalization(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getSerial() {
    string ret = TTPINVOKE.TimeTaggerHardwareSwigImpl_getSerial(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getModel() {
    string ret = TTPINVOKE.TimeTaggerHardwareSwigImpl_getModel(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getPcbVersion() {
    string ret = TTPINVOKE.TimeTaggerHardwareSwigImpl_getPcbVersion(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getFirmwareVersion() {
    string ret = TTPINVOKE.TimeTaggerHardwareSwigImpl_getFirmwareVersion(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double[] getDACRange() {
    // The returned vector is marked as owned by its wrapper. The check runs before the conversion,
    // so a failed call is never copied into an array.
    DoubleVector ret = new DoubleVector(TTPINVOKE.TimeTaggerHardwareSwigImpl_getDACRange(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (double[])ret;
  }

  public virtual double[] getTriggerLevelRange(int channel) {
    DoubleVector ret = new DoubleVector(TTPINVOKE.TimeTaggerHardwareSwigImpl_getTriggerLevelRange(swigCPtr, channel), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (double[])ret;
  }

  public virtual int[] getChannelList(ChannelEdge type) {
    // The enum travels as its underlying int value.
    IntVector ret = new IntVector(TTPINVOKE.TimeTaggerHardwareSwigImpl_getChannelList__SWIG_0(swigCPtr, (int)type), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }

  /// <summary>
  /// This overload takes no edge filter and calls a separate native entry point.
  /// </summary>
  public virtual int[] getChannelList() {
    IntVector ret = new IntVector(TTPINVOKE.TimeTaggerHardwareSwigImpl_getChannelList__SWIG_1(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }

  public virtual void setHardwareBufferSize(int size) {
    TTPINVOKE.TimeTaggerHardwareSwigImpl_setHardwareBufferSize(swigCPtr, size);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getHardwareBufferSize() {
    int ret = TTPINVOKE.TimeTaggerHardwareSwigImpl_getHardwareBufferSize(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getPsPerClock() {
    long ret = TTPINVOKE.TimeTaggerHardwareSwigImpl_getPsPerClock(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Event count and latency are always set together in one native call. Each has its own getter.
  /// </summary>
  public virtual void setStreamBlockSize(int max_events, int max_latency) {
    TTPINVOKE.TimeTaggerHardwareSwigImpl_setStreamBlockSize(swigCPtr, max_events, max_latency);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getStreamBlockSizeEvents() {
    int ret = TTPINVOKE.TimeTaggerHardwareSwigImpl_getStreamBlockSizeEvents(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getStreamBlockSizeLatency() {
    int ret = TTPINVOKE.TimeTaggerHardwareSwigImpl_getStreamBlockSizeLatency(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTestSignal(int channel, bool enabled) {
    TTPINVOKE.TimeTaggerHardwareSwigImpl_setTestSignal__SWIG_0(swigCPtr, channel, enabled);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setTestSignal(int[] channel, bool enabled) {
    TTPINVOKE.TimeTaggerHardwareSwigImpl_setTestSignal__SWIG_1(swigCPtr, IntVector.getCPtr((IntVector)channel), enabled);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getTestSignal(int channel) {
    bool ret = TTPINVOKE.TimeTaggerHardwareSwigImpl_getTestSignal(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTestSignalDivider(int divider) {
    TTPINVOKE.TimeTaggerHardwareSwigImpl_setTestSignalDivider(swigCPtr, divider);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getTestSignalDivider() {
    int ret = TTPINVOKE.TimeTaggerHardwareSwigImpl_getTestSignalDivider(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getDeviceLicense() {
    string ret = TTPINVOKE.TimeTaggerHardwareSwigImpl_getDeviceLicense(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getSensorData() {
    string ret = TTPINVOKE.TimeTaggerHardwareSwigImpl_getSensorData(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void disableLEDs(bool disabled) {
    TTPINVOKE.TimeTaggerHardwareSwigImpl_disableLEDs(swigCPtr, disabled);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setLED(uint bitmask) {
    TTPINVOKE.TimeTaggerHardwareSwigImpl_setLED(swigCPtr, bitmask);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSoundFrequency(uint freq_hz) {
    TTPINVOKE.TimeTaggerHardwareSwigImpl_setSoundFrequency(swigCPtr, freq_hz);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setTimeTaggerNetworkStreamCompression(bool active) {
    TTPINVOKE.TimeTaggerHardwareSwigImpl_setTimeTaggerNetworkStreamCompression(swigCPtr, active);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setInternalClockTrim(double frequency_offset_ppm) {
    TTPINVOKE.TimeTaggerHardwareSwigImpl_setInternalClockTrim(swigCPtr, frequency_offset_ppm);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getInternalClockTrim() {
    double ret = TTPINVOKE.TimeTaggerHardwareSwigImpl_getInternalClockTrim(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
