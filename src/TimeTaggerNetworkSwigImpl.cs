/*
 * Wraps a pointer to a native network time-tagger client as a managed object that serves the
 * TimeTaggerNetwork, TimeTaggerBase, TimeTaggerSource and TimeTaggerHardware interfaces. Each
 * public operation passes swigCPtr to a matching TTPINVOKE entry point and then checks
 * SWIGPendingException, so an error raised during the native call is thrown as a managed exception
 * once the call has returned. Native objects and vectors that come back are wrapped with ownership
 * set to true, and vectors become arrays on return. The swigCMemOwn flag decides who frees the
 * native object: Dispose or the finalizer deletes it only while it is owned, and swigRelease gives
 * ownership away.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// <summary>
/// Implements the four interfaces over one native pointer. The explicit GetInterfaceCPtr members
/// below give each interface its own pointer value.
/// </summary>
public partial class TimeTaggerNetworkSwigImpl : TimeTaggerNetwork, TimeTaggerBase, IDisposable, TimeTaggerSource, TimeTaggerHardware {
  /// <summary>
  /// HandleRef pairs the raw pointer with this wrapper, so the garbage collector keeps the wrapper
  /// alive for the length of each P/Invoke call. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose and swigRelease both clear it
  /// before giving up the pointer, so the object cannot be deleted twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so native calls that take an
  /// optional object can be given null.
  /// </summary>
  internal static HandleRef getCPtr(TimeTaggerNetworkSwigImpl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to a new owner. The caller gets the original HandleRef, and the
  /// wrapper is left disposed with a zero pointer, so no further calls should go through it.
  /// </summary>
  internal static HandleRef swigRelease(TimeTaggerNetworkSwigImpl obj) {
    if (obj != null) {
      // A borrowed pointer cannot be passed on as owned, because another owner would then also
      // free it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose so that Dispose only zeroes the handle and skips the
      // native delete.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // Releasing null yields a zero handle, which is the same value getCPtr gives for null.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called. It frees the native object when this wrapper still owns
  /// it.
  /// </summary>
  ~TimeTaggerNetworkSwigImpl() {
    Dispose(false);
  }

  /// <summary>
  /// The call is idempotent: a second call finds a zero handle and does nothing. Suppressing
  /// finalization stops the finalizer from repeating the work.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef TimeTaggerBase.GetInterfaceCPtr() {
    return new HandleRef(this, TTPINVOKE.TimeTaggerNetworkSwigImpl_TimeTaggerBase_GetInterfaceCPtr(swigCPtr.Handle));
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef TimeTaggerSource.GetInterfaceCPtr() {
    return new HandleRef(this, TTPINVOKE.TimeTaggerNetworkSwigImpl_TimeTaggerSource_GetInterfaceCPtr(swigCPtr.Handle));
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef TimeTaggerHardware.GetInterfaceCPtr() {
    return new HandleRef(this, TTPINVOKE.TimeTaggerNetworkSwigImpl_TimeTaggerHardware_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// This is a client-side delay call, separate from the native setInputDelay, setDelayHardware and
  /// setDelaySoftware entry points further down.
  /// </summary>
  public virtual void setDelayClient(int channel, long time) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setDelayClient(swigCPtr, channel, time);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual long getDelayClient(int channel) {
    long ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getDelayClient(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The client overflow trio mirrors getOverflows, getOverflowsAndClear and clearOverflows below
  /// but calls different native entry points.
  /// </summary>
  public virtual long getOverflowsClient() {
    long ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getOverflowsClient(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reading and clearing happen in one native call, not as getOverflowsClient followed by
  /// clearOverflowsClient.
  /// </summary>
  public virtual long getOverflowsAndClearClient() {
    long ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getOverflowsAndClearClient(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void clearOverflowsClient() {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_clearOverflowsClient(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual TimeTaggerServer getServer(string ip_address) {
    // The address string is marshalled by TTPINVOKE.
    IntPtr cPtr = TTPINVOKE.TimeTaggerNetworkSwigImpl_getServer(swigCPtr, ip_address);
    // A zero pointer from native becomes null. Otherwise the server wrapper is built with
    // ownership true, so disposing it frees the native server object.
    TimeTaggerServer ret = (cPtr == IntPtr.Zero) ? null : new TimeTaggerServerSwigImpl(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TimeTaggerServer[] getServers() {
    // The native vector is wrapped with ownership. Returning it as TimeTaggerServer[] relies on an
    // implicit conversion that the vector type defines.
    TimeTaggerServerVector ret = new TimeTaggerServerVector(TTPINVOKE.TimeTaggerNetworkSwigImpl_getServers(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each shorter overload below calls its own native entry point, so omitted arguments take the
  /// native defaults, not values filled in from C#.
  /// </summary>
  public virtual void setSoftwareClock(int input_channel, double input_frequency, double averaging_periods, bool wait_until_locked) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setSoftwareClock__SWIG_0(swigCPtr, input_channel, input_frequency, averaging_periods, wait_until_locked);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSoftwareClock(int input_channel, double input_frequency, double averaging_periods) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setSoftwareClock__SWIG_1(swigCPtr, input_channel, input_frequency, averaging_periods);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSoftwareClock(int input_channel, double input_frequency) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setSoftwareClock__SWIG_2(swigCPtr, input_channel, input_frequency);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the input channel is given here, so frequency, averaging periods and the lock wait all
  /// come from the native defaults.
  /// </summary>
  public virtual void setSoftwareClock(int input_channel) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setSoftwareClock__SWIG_3(swigCPtr, input_channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void disableSoftwareClock() {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_disableSoftwareClock(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned state wraps an owned native object, so disposing it frees that object.
  /// </summary>
  public virtual SoftwareClockState getSoftwareClockState() {
    SoftwareClockState ret = new SoftwareClockState(TTPINVOKE.TimeTaggerNetworkSwigImpl_getSoftwareClockState(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The uint returned is what waitForFence takes. The parameterless overload uses the native
  /// default for alloc_fence.
  /// </summary>
  public virtual uint getFence(bool alloc_fence) {
    uint ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getFence__SWIG_0(swigCPtr, alloc_fence);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getFence() {
    uint ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getFence__SWIG_1(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool result comes from the native call unchanged. The one-argument overload uses the
  /// native default timeout.
  /// </summary>
  public virtual bool waitForFence(uint fence, long timeout) {
    bool ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_waitForFence__SWIG_0(swigCPtr, fence, timeout);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool waitForFence(uint fence) {
    bool ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_waitForFence__SWIG_1(swigCPtr, fence);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with waitForFence, omitting timeout uses the native default, and the bool result is passed
  /// through unchanged.
  /// </summary>
  public virtual bool sync(long timeout) {
    bool ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_sync__SWIG_0(swigCPtr, timeout);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool sync() {
    bool ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_sync__SWIG_1(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getInvertedChannel(int channel) {
    int ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getInvertedChannel(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isUnusedChannel(int channel) {
    bool ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_isUnusedChannel(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The configuration comes back as a string, marshalled by TTPINVOKE.
  /// </summary>
  public virtual string getConfiguration() {
    string ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getConfiguration(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the count as an int, while isChannelRegistered below gives a bool from its own native
  /// call.
  /// </summary>
  public virtual int getRegistrations(int channel) {
    int ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getRegistrations(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other members, this method is not virtual, so subclasses cannot override it.
  /// </summary>
  public bool isChannelRegistered(int channel) {
    bool ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_isChannelRegistered(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Auto-start is a setting with a matching getter. Both go straight to native, and no value is
  /// cached in this wrapper.
  /// </summary>
  public virtual void xtra_setAutoStart(bool auto_start) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_xtra_setAutoStart(swigCPtr, auto_start);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool xtra_getAutoStart() {
    bool ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_xtra_getAutoStart(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The input, hardware and software delays are read and written through separate native entry
  /// points. Setting one does not change the value a different getter reports unless native code
  /// links them.
  /// </summary>
  public virtual void setInputDelay(int channel, long delay) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setInputDelay(swigCPtr, channel, delay);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual long getInputDelay(int channel) {
    long ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getInputDelay(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDelayHardware(int channel, long delay) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setDelayHardware(swigCPtr, channel, delay);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual long getDelayHardware(int channel) {
    long ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getDelayHardware(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The range arrives as a native long long vector that is owned by the wrapper and converted to
  /// long[] on return. The element count is whatever native code supplies.
  /// </summary>
  public virtual long[] getDelayHardwareRange(int channel) {
    LongLongVector ret = new LongLongVector(TTPINVOKE.TimeTaggerNetworkSwigImpl_getDelayHardwareRange(swigCPtr, channel), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDelaySoftware(int channel, long delay) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setDelaySoftware(swigCPtr, channel, delay);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual long getDelaySoftware(int channel) {
    long ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getDelaySoftware(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other setters in this class, it returns a long, passed through unchanged from the
  /// native call.
  /// </summary>
  public virtual long setDeadtime(int channel, long deadtime) {
    long ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_setDeadtime(swigCPtr, channel, deadtime);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getDeadtime(int channel) {
    long ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getDeadtime(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The deadtime range uses the same vector-to-array pattern as getDelayHardwareRange.
  /// </summary>
  public virtual long[] getDeadtimeRange(int channel) {
    LongLongVector ret = new LongLongVector(TTPINVOKE.TimeTaggerNetworkSwigImpl_getDeadtimeRange(swigCPtr, channel), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both int arrays are handed to native code through IntVector.getCPtr. The trigger and filtered
  /// channel lists are passed as two separate vectors.
  /// </summary>
  public virtual void setConditionalFilter(int[] trigger, int[] filtered) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setConditionalFilter(swigCPtr, IntVector.getCPtr(trigger), IntVector.getCPtr(filtered));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void clearConditionalFilter() {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_clearConditionalFilter(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The trigger and filtered lists are read back separately, each as an owned IntVector converted
  /// to int[].
  /// </summary>
  public virtual int[] getConditionalFilterTrigger() {
    IntVector ret = new IntVector(TTPINVOKE.TimeTaggerNetworkSwigImpl_getConditionalFilterTrigger(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int[] getConditionalFilterFiltered() {
    IntVector ret = new IntVector(TTPINVOKE.TimeTaggerNetworkSwigImpl_getConditionalFilterFiltered(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The divider is a uint, so negative values cannot be passed from C#.
  /// </summary>
  public virtual void setEventDivider(int channel, uint divider) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setEventDivider(swigCPtr, channel, divider);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint getEventDivider(int channel) {
    uint ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getEventDivider(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getOverflows() {
    long ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getOverflows(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Combines a read and a clear in one native call, instead of calling getOverflows and then
  /// clearOverflows.
  /// </summary>
  public virtual long getOverflowsAndClear() {
    long ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getOverflowsAndClear(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void clearOverflows() {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_clearOverflows(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This six-argument form includes wait_until_locked. Each shorter overload below drops the last
  /// argument and calls a separate native entry point, so the dropped values take the native
  /// defaults.
  /// </summary>
  public virtual void setReferenceClock(int clock_channel, double clock_frequency, double time_constant, int synchronization_channel, long synchronization_offset, bool wait_until_locked) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setReferenceClock__SWIG_0(swigCPtr, clock_channel, clock_frequency, time_constant, synchronization_channel, synchronization_offset, wait_until_locked);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setReferenceClock(int clock_channel, double clock_frequency, double time_constant, int synchronization_channel, long synchronization_offset) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setReferenceClock__SWIG_1(swigCPtr, clock_channel, clock_frequency, time_constant, synchronization_channel, synchronization_offset);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setReferenceClock(int clock_channel, double clock_frequency, double time_constant, int synchronization_channel) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setReferenceClock__SWIG_2(swigCPtr, clock_channel, clock_frequency, time_constant, synchronization_channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setReferenceClock(int clock_channel, double clock_frequency, double time_constant) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setReferenceClock__SWIG_3(swigCPtr, clock_channel, clock_frequency, time_constant);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setReferenceClock(int clock_channel, double clock_frequency) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setReferenceClock__SWIG_4(swigCPtr, clock_channel, clock_frequency);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the clock channel is given here, and every other reference-clock parameter takes the
  /// native default.
  /// </summary>
  public virtual void setReferenceClock(int clock_channel) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setReferenceClock__SWIG_5(swigCPtr, clock_channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void disableReferenceClock() {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_disableReferenceClock(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The reference-clock state is wrapped with ownership, like getSoftwareClockState.
  /// </summary>
  public virtual ReferenceClockState getReferenceClockState() {
    ReferenceClockState ret = new ReferenceClockState(TTPINVOKE.TimeTaggerNetworkSwigImpl_getReferenceClockState(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The voltage is passed as a double. getTriggerLevelRange returns the per-channel range the
  /// native side reports.
  /// </summary>
  public virtual void setTriggerLevel(int channel, double voltage) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setTriggerLevel(swigCPtr, channel, voltage);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getTriggerLevel(int channel) {
    double ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getTriggerLevel(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getHardwareDelayCompensation(int channel) {
    long ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getHardwareDelayCompensation(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A single flag is passed for the whole device, while getHardwareDelayCompensation reads one
  /// value per channel.
  /// </summary>
  public virtual void setHardwareDelayCompensationActive(bool use_compensation) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setHardwareDelayCompensationActive(swigCPtr, use_compensation);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setInputImpedanceHigh(int channel, bool high_impedance) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setInputImpedanceHigh(swigCPtr, channel, high_impedance);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getInputImpedanceHigh(int channel) {
    bool ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getInputImpedanceHigh(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The hysteresis value is a plain int that native code interprets.
  /// </summary>
  public virtual void setInputHysteresis(int channel, int value) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setInputHysteresis(swigCPtr, channel, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getInputHysteresis(int channel) {
    int ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getInputHysteresis(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets one state for every channel in the array in a single native call. The getter reads one
  /// channel at a time.
  /// </summary>
  public virtual void setNormalization(int[] channels, bool state) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setNormalization(swigCPtr, IntVector.getCPtr(channels), state);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getNormalization(int channel) {
    bool ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getNormalization(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The serial, model, PCB and firmware strings are read from native on every call, with nothing
  /// cached.
  /// </summary>
  public virtual string getSerial() {
    string ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getSerial(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getModel() {
    string ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getModel(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getPcbVersion() {
    string ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getPcbVersion(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getFirmwareVersion() {
    string ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getFirmwareVersion(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The DAC range takes no channel and comes back as an owned DoubleVector converted to double[].
  /// </summary>
  public virtual double[] getDACRange() {
    DoubleVector ret = new DoubleVector(TTPINVOKE.TimeTaggerNetworkSwigImpl_getDACRange(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double[] getTriggerLevelRange(int channel) {
    DoubleVector ret = new DoubleVector(TTPINVOKE.TimeTaggerNetworkSwigImpl_getTriggerLevelRange(swigCPtr, channel), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int[] getChannelList(ChannelEdge type) {
    // The enum is cast to int for the native call, so ChannelEdge values must keep the numbering
    // native code expects.
    IntVector ret = new IntVector(TTPINVOKE.TimeTaggerNetworkSwigImpl_getChannelList__SWIG_0(swigCPtr, (int)type), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The buffer size is an int. setHardwareBuffer sets two unsigned thresholds, and
  /// getHardwareBufferConfig returns ulong[].
  /// </summary>
  public virtual void setHardwareBufferSize(int size) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setHardwareBufferSize(swigCPtr, size);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getHardwareBufferSize() {
    int ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getHardwareBufferSize(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setHardwareBuffer(ulong lower_threshold, ulong upper_threshold) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setHardwareBuffer(swigCPtr, lower_threshold, upper_threshold);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ulong[] getHardwareBufferConfig() {
    ULongLongVector ret = new ULongLongVector(TTPINVOKE.TimeTaggerNetworkSwigImpl_getHardwareBufferConfig(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the picoseconds-per-clock value as a long, straight from native.
  /// </summary>
  public virtual long getPsPerClock() {
    long ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getPsPerClock(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both limits are set in one call and read back by two separate getters.
  /// </summary>
  public virtual void setStreamBlockSize(int max_events, int max_latency) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setStreamBlockSize(swigCPtr, max_events, max_latency);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getStreamBlockSizeEvents() {
    int ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getStreamBlockSizeEvents(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getStreamBlockSizeLatency() {
    int ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getStreamBlockSizeLatency(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The single-channel and array overloads call different native entry points. The array form goes
  /// through IntVector.getCPtr, like setNormalization.
  /// </summary>
  public virtual void setTestSignal(int channel, bool enabled) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setTestSignal__SWIG_0(swigCPtr, channel, enabled);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getTestSignal(int channel) {
    bool ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getTestSignal(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The test-signal divider is one int for the device, not set per channel.
  /// </summary>
  public virtual void setTestSignalDivider(int divider) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setTestSignalDivider(swigCPtr, divider);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getTestSignalDivider() {
    int ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getTestSignalDivider(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getDeviceLicense() {
    string ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getDeviceLicense(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getSensorData() {
    string ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getSensorData(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// disableLEDs takes a flag, while setLED takes a uint bitmask that is passed to native as is.
  /// </summary>
  public virtual void disableLEDs(bool disabled) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_disableLEDs(swigCPtr, disabled);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The frequency is a uint in hertz, as the parameter name says, so negative values cannot be
  /// passed.
  /// </summary>
  public virtual void setSoundFrequency(uint freq_hz) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setSoundFrequency(swigCPtr, freq_hz);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is forwarded unchanged, and this class has no getter for it.
  /// </summary>
  public virtual void setTimeTaggerNetworkStreamCompression(bool active) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setTimeTaggerNetworkStreamCompression(swigCPtr, active);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The trim is a double offset in parts per million, per the parameter name. getInternalClockTrim
  /// reads it back from native.
  /// </summary>
  public virtual void setInternalClockTrim(double frequency_offset_ppm) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setInternalClockTrim(swigCPtr, frequency_offset_ppm);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getInternalClockTrim() {
    double ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getInternalClockTrim(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long[,] getInputCounters() {
    LongLongArray2 arr = new LongLongArray2(TTPINVOKE.TimeTaggerNetworkSwigImpl_getInputCounters(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[,] ret = new long[arr.getSize(0), arr.getSize(1)];
    unsafe { fixed (long* p = ret) arr.get((IntPtr)p); }
    arr.Dispose();
    return ret;
  }

  public virtual double[,] getInputCountrates(long count_window) {
    DoubleArray2 arr = new DoubleArray2(TTPINVOKE.TimeTaggerNetworkSwigImpl_getInputCountrates__SWIG_0(swigCPtr, count_window), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[,] ret = new double[arr.getSize(0), arr.getSize(1)];
    unsafe { fixed (double* p = ret) arr.get((IntPtr)p); }
    arr.Dispose();
    return ret;
  }

  public virtual double[,] getInputCountrates() {
    DoubleArray2 arr = new DoubleArray2(TTPINVOKE.TimeTaggerNetworkSwigImpl_getInputCountrates__SWIG_1(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[,] ret = new double[arr.getSize(0), arr.getSize(1)];
    unsafe { fixed (double* p = ret) arr.get((IntPtr)p); }
    arr.Dispose();
    return ret;
  }

  /// <summary>
  /// The config string goes to native as is. getFeedForwardConfiguration returns the configuration
  /// as a string, and disableFeedForward takes no arguments.
  /// </summary>
  public virtual void enableFeedForward(string config) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_enableFeedForward(swigCPtr, config);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void disableFeedForward() {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_disableFeedForward(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getFeedForwardConfiguration() {
    string ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getFeedForwardConfiguration(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
