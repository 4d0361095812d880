/*
 * Wraps a native instrument-hardware object behind the TimeTaggerHardware interface, forwarding
 * each call to a TTPINVOKE entry point together with the stored native pointer. Every forwarding
 * method keeps the same order: call the native entry point, check TTPINVOKE.SWIGPendingException
 * and throw any error recorded there, and only then return the value. All members share one piece
 * of state, the native pointer in swigCPtr and the ownership flag swigCMemOwn. A successful
 * Dispose or swigRelease leaves swigCPtr zero, and any later call passes that zero handle to the
 * native side. Vector results arrive as native vector wrappers and are converted to .NET arrays on
 * return.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// <summary>
/// All hardware methods are virtual, so a subclass can override any single call while keeping the
/// same forwarding pattern for the rest.
/// </summary>
public partial class TimeTaggerHardwareSwigImpl : TimeTaggerHardware, IDisposable {
  /// <summary>
  /// Holds the native object's address; because this instance is the HandleRef's wrapper, it cannot
  /// be collected while a native call that uses the handle is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for the native object's lifetime; Dispose and
  /// swigRelease both branch on it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Passes ownership of the native object to the caller; only an owning wrapper can be released,
  /// otherwise ApplicationException is thrown and nothing changes.
  /// </summary>
  internal static HandleRef swigRelease(TimeTaggerHardwareSwigImpl obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is captured before Dispose resets swigCPtr to zero, so the caller still
      // receives the live pointer.
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first sends Dispose down its non-throwing path, where it only zeroes
      // swigCPtr; for example, an owning wrapper holding pointer P returns P and is left holding a
      // zero handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null argument gives a zero handle and raises no exception.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs the same cleanup for wrappers that were never disposed explicitly, with disposing set to
  /// false.
  /// </summary>
  ~TimeTaggerHardwareSwigImpl() {
    Dispose(false);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serialises concurrent Dispose calls on the same wrapper, so the flag
    // and handle are read and changed together.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so a repeated Dispose
      // does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // An owning wrapper cannot destroy its native object here: ownership is cleared and
        // MethodAccessException is thrown with swigCPtr left unchanged, so a second Dispose finds
        // no ownership and simply zeroes the handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Hidden from editor completion; as an explicit interface implementation it is reachable only
  /// through a TimeTaggerHardware reference.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef TimeTaggerHardware.GetInterfaceCPtr() {
    // Passes the raw IntPtr rather than the HandleRef, then wraps the returned interface pointer
    // with this instance as holder, so native calls that use the result keep this wrapper
    // reachable.
    return new HandleRef(this, TTPINVOKE.TimeTaggerHardwareSwigImpl_TimeTaggerHardware_GetInterfaceCPtr(swigCPtr.Handle));
  }

  public virtual void setTriggerLevel(int channel, double voltage) {
    // The native side reports failure through TTPINVOKE.SWIGPendingException, not through a return
    // value, so the check on the next line must follow every call before any result is used.
    TTPINVOKE.TimeTaggerHardwareSwigImpl_setTriggerLevel(swigCPtr, channel, voltage);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getTriggerLevel(int channel) {
    // The value is held in ret and returned only when no pending exception was recorded; on
    // failure the caller gets the exception, never this value.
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
    // The returned native vector is wrapped with ownership set to true, and the conversion at
    // return turns the DoubleVector into a double[].
    DoubleVector ret = new DoubleVector(TTPINVOKE.TimeTaggerHardwareSwigImpl_getDACRange(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double[] getTriggerLevelRange(int channel) {
    // Same wrapping as getDACRange, but the range is requested for the given channel.
    DoubleVector ret = new DoubleVector(TTPINVOKE.TimeTaggerHardwareSwigImpl_getTriggerLevelRange(swigCPtr, channel), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int[] getChannelList(ChannelEdge type) {
    // ChannelEdge is passed as its integer value; the parameterless overload below calls a
    // separate native entry point.
    IntVector ret = new IntVector(TTPINVOKE.TimeTaggerHardwareSwigImpl_getChannelList__SWIG_0(swigCPtr, (int)type), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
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

  /// <summary>
  /// Both thresholds are forwarded unchanged as unsigned 64-bit values in one call.
  /// </summary>
  public virtual void setHardwareBuffer(ulong lower_threshold, ulong upper_threshold) {
    TTPINVOKE.TimeTaggerHardwareSwigImpl_setHardwareBuffer(swigCPtr, lower_threshold, upper_threshold);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ulong[] getHardwareBufferConfig() {
    // The ULongLongVector is taken with ownership and converted to ulong[] at return, in the same
    // way as the other vector results.
    ULongLongVector ret = new ULongLongVector(TTPINVOKE.TimeTaggerHardwareSwigImpl_getHardwareBufferConfig(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getPsPerClock() {
    long ret = TTPINVOKE.TimeTaggerHardwareSwigImpl_getPsPerClock(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both limits are set in a single call and read back separately by the two getters below.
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
    // The single-channel and array overloads use distinct native entry points.
    TTPINVOKE.TimeTaggerHardwareSwigImpl_setTestSignal__SWIG_0(swigCPtr, channel, enabled);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setTestSignal(int[] channel, bool enabled) {
    // The channel array is converted through IntVector in the same way as in setNormalization.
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

  /// <summary>
  /// The bitmask is forwarded unchanged as an unsigned value.
  /// </summary>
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

  /// <summary>
  /// The offset is forwarded unchanged as a double, and getInternalClockTrim reads the current
  /// value back.
  /// </summary>
  public virtual void setInternalClockTrim(double frequency_offset_ppm) {
    TTPINVOKE.TimeTaggerHardwareSwigImpl_setInternalClockTrim(swigCPtr, frequency_offset_ppm);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getInternalClockTrim() {
    double ret = TTPINVOKE.TimeTaggerHardwareSwigImpl_getInternalClockTrim(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long[,] getInputCounters() {
    LongLongArray2 arr = new LongLongArray2(TTPINVOKE.TimeTaggerHardwareSwigImpl_getInputCounters(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[,] ret = new long[arr.getSize(0), arr.getSize(1)];
    unsafe { fixed (long* p = ret) arr.get((IntPtr)p); }
    arr.Dispose();
    return ret;
  }

  public virtual double[,] getInputCountrates(long count_window) {
    DoubleArray2 arr = new DoubleArray2(TTPINVOKE.TimeTaggerHardwareSwigImpl_getInputCountrates__SWIG_0(swigCPtr, count_window), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[,] ret = new double[arr.getSize(0), arr.getSize(1)];
    unsafe { fixed (double* p = ret) arr.get((IntPtr)p); }
    arr.Dispose();
    return ret;
  }

  public virtual double[,] getInputCountrates() {
    DoubleArray2 arr = new DoubleArray2(TTPINVOKE.TimeTaggerHardwareSwigImpl_getInputCountrates__SWIG_1(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[,] ret = new double[arr.getSize(0), arr.getSize(1)];
    unsafe { fixed (double* p = ret) arr.get((IntPtr)p); }
    arr.Dispose();
    return ret;
  }

  public virtual void enableFeedForward(string config) {
    // The configuration string is forwarded as given; getFeedForwardConfiguration reads a string
    // back from the native side, and disableFeedForward takes no arguments.
    TTPINVOKE.TimeTaggerHardwareSwigImpl_enableFeedForward(swigCPtr, config);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void disableFeedForward() {
    TTPINVOKE.TimeTaggerHardwareSwigImpl_disableFeedForward(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getFeedForwardConfiguration() {
    string ret = TTPINVOKE.TimeTaggerHardwareSwigImpl_getFeedForwardConfiguration(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
