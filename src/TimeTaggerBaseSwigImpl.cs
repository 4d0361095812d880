/*
 * Wraps a native tagger object and forwards configuration and queries to it: fences and sync,
 * channel inversion and registration, input, hardware and software delays, dead times, conditional
 * filters, event dividers, overflow counters, and software and reference clocks. Every method
 * passes the stored native pointer to one TTPINVOKE entry point and then rethrows any exception
 * the native side left pending. Overloads with fewer parameters call their own entry points
 * instead of filling in values here. The two explicit interface methods give other wrappers, such
 * as the TimeDifferencesND constructor, the native pointer for the interface they need.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

public partial class TimeTaggerBaseSwigImpl : TimeTaggerBase, IDisposable, TimeTaggerSource {
  /// <summary>
  /// Native pointer used by every call; once zeroed by Dispose, later calls pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper was created as the owner of the native object; protected so derived
  /// wrappers can read and clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Only records the pointer and ownership flag; no native call is made, so nothing can be left
  /// pending here.
  /// </summary>
  internal TimeTaggerBaseSwigImpl(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Finalizer path; Dispose(bool) does not branch on the disposing argument, so this runs the same
  /// body as an explicit Dispose.
  /// </summary>
  ~TimeTaggerBaseSwigImpl() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization afterwards keeps the finalizer from running Dispose(bool) again for
  /// this object.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same as above for TimeTaggerSource, through its own native helper.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef TimeTaggerSource.GetInterfaceCPtr() {
    return new HandleRef(this, TTPINVOKE.TimeTaggerBaseSwigImpl_TimeTaggerSource_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// Fullest overload. Each shorter one below drops one more trailing parameter and calls its own
  /// native entry point, so the omitted values are chosen on the native side.
  /// </summary>
  public virtual void setSoftwareClock(int input_channel, double input_frequency, double averaging_periods, bool wait_until_locked) {
    TTPINVOKE.TimeTaggerBaseSwigImpl_setSoftwareClock__SWIG_0(swigCPtr, input_channel, input_frequency, averaging_periods, wait_until_locked);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSoftwareClock(int input_channel, double input_frequency) {
    TTPINVOKE.TimeTaggerBaseSwigImpl_setSoftwareClock__SWIG_2(swigCPtr, input_channel, input_frequency);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSoftwareClock(int input_channel) {
    TTPINVOKE.TimeTaggerBaseSwigImpl_setSoftwareClock__SWIG_3(swigCPtr, input_channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void disableSoftwareClock() {
    TTPINVOKE.TimeTaggerBaseSwigImpl_disableSoftwareClock(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned state wraps its native object with ownership set, so that object is freed through
  /// the returned wrapper.
  /// </summary>
  public virtual SoftwareClockState getSoftwareClockState() {
    SoftwareClockState ret = new SoftwareClockState(TTPINVOKE.TimeTaggerBaseSwigImpl_getSoftwareClockState(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two getFence overloads differ only in whether alloc_fence is passed. The uint result has
  /// the type that waitForFence takes.
  /// </summary>
  public virtual uint getFence(bool alloc_fence) {
    uint ret = TTPINVOKE.TimeTaggerBaseSwigImpl_getFence__SWIG_0(swigCPtr, alloc_fence);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The timeout overload passes the long unchanged; the one-argument form leaves the wait limit to
  /// the native side. The bool comes straight from the native call.
  /// </summary>
  public virtual bool waitForFence(uint fence, long timeout) {
    bool ret = TTPINVOKE.TimeTaggerBaseSwigImpl_waitForFence__SWIG_0(swigCPtr, fence, timeout);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same overload pattern as waitForFence: with or without a timeout, each through its own entry
  /// point.
  /// </summary>
  public virtual bool sync(long timeout) {
    bool ret = TTPINVOKE.TimeTaggerBaseSwigImpl_sync__SWIG_0(swigCPtr, timeout);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The channel number goes to the native side as given; no range check is done in this wrapper.
  /// </summary>
  public virtual int getInvertedChannel(int channel) {
    int ret = TTPINVOKE.TimeTaggerBaseSwigImpl_getInvertedChannel(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isUnusedChannel(int channel) {
    bool ret = TTPINVOKE.TimeTaggerBaseSwigImpl_isUnusedChannel(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native string result is marshalled by the P/Invoke layer and returned without further
  /// processing.
  /// </summary>
  public virtual string getConfiguration() {
    string ret = TTPINVOKE.TimeTaggerBaseSwigImpl_getConfiguration(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getRegistrations(int channel) {
    int ret = TTPINVOKE.TimeTaggerBaseSwigImpl_getRegistrations(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the methods around it, this one is not virtual, so subclasses cannot override it.
  /// </summary>
  public bool isChannelRegistered(int channel) {
    bool ret = TTPINVOKE.TimeTaggerBaseSwigImpl_isChannelRegistered(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void xtra_setAutoStart(bool auto_start) {
    TTPINVOKE.TimeTaggerBaseSwigImpl_xtra_setAutoStart(swigCPtr, auto_start);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool xtra_getAutoStart() {
    bool ret = TTPINVOKE.TimeTaggerBaseSwigImpl_xtra_getAutoStart(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input delay, hardware delay and software delay each have their own native setter and getter,
  /// so setting one does not go through the others here.
  /// </summary>
  public virtual void setInputDelay(int channel, long delay) {
    TTPINVOKE.TimeTaggerBaseSwigImpl_setInputDelay(swigCPtr, channel, delay);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual long getInputDelay(int channel) {
    long ret = TTPINVOKE.TimeTaggerBaseSwigImpl_getInputDelay(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDelayHardware(int channel, long delay) {
    TTPINVOKE.TimeTaggerBaseSwigImpl_setDelayHardware(swigCPtr, channel, delay);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual long getDelayHardware(int channel) {
    long ret = TTPINVOKE.TimeTaggerBaseSwigImpl_getDelayHardware(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native vector is wrapped as owned and returned as long[] through LongLongVector's explicit
  /// conversion.
  /// </summary>
  public virtual long[] getDelayHardwareRange(int channel) {
    LongLongVector v = new LongLongVector(TTPINVOKE.TimeTaggerBaseSwigImpl_getDelayHardwareRange(swigCPtr, channel), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (long[])v;
  }

  public virtual void setDelaySoftware(int channel, long delay) {
    TTPINVOKE.TimeTaggerBaseSwigImpl_setDelaySoftware(swigCPtr, channel, delay);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual long getDelaySoftware(int channel) {
    long ret = TTPINVOKE.TimeTaggerBaseSwigImpl_getDelaySoftware(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other setters here, this one returns the long result of the native call.
  /// </summary>
  public virtual long setDeadtime(int channel, long deadtime) {
    long ret = TTPINVOKE.TimeTaggerBaseSwigImpl_setDeadtime(swigCPtr, channel, deadtime);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getDeadtime(int channel) {
    long ret = TTPINVOKE.TimeTaggerBaseSwigImpl_getDeadtime(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same vector-to-array route as getDelayHardwareRange.
  /// </summary>
  public virtual long[] getDeadtimeRange(int channel) {
    LongLongVector v = new LongLongVector(TTPINVOKE.TimeTaggerBaseSwigImpl_getDeadtimeRange(swigCPtr, channel), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (long[])v;
  }

  /// <summary>
  /// Both arrays reach the native call through IntVector's explicit conversion, in
  /// trigger-then-filtered order.
  /// </summary>
  public virtual void setConditionalFilter(int[] trigger, int[] filtered) {
    TTPINVOKE.TimeTaggerBaseSwigImpl_setConditionalFilter(swigCPtr, IntVector.getCPtr((IntVector)trigger), IntVector.getCPtr((IntVector)filtered));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void clearConditionalFilter() {
    TTPINVOKE.TimeTaggerBaseSwigImpl_clearConditionalFilter(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the trigger list as int[] through IntVector's explicit conversion;
  /// getConditionalFilterFiltered does the same for the filtered list.
  /// </summary>
  public virtual int[] getConditionalFilterTrigger() {
    IntVector v = new IntVector(TTPINVOKE.TimeTaggerBaseSwigImpl_getConditionalFilterTrigger(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])v;
  }

  public virtual int[] getConditionalFilterFiltered() {
    IntVector v = new IntVector(TTPINVOKE.TimeTaggerBaseSwigImpl_getConditionalFilterFiltered(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])v;
  }

  /// <summary>
  /// divider is unsigned, so a negative value cannot be passed from managed code.
  /// </summary>
  public virtual void setEventDivider(int channel, uint divider) {
    TTPINVOKE.TimeTaggerBaseSwigImpl_setEventDivider(swigCPtr, channel, divider);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint getEventDivider(int channel) {
    uint ret = TTPINVOKE.TimeTaggerBaseSwigImpl_getEventDivider(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getOverflowsAndClear is a single native call, not a getOverflows call followed by
  /// clearOverflows.
  /// </summary>
  public virtual long getOverflows() {
    long ret = TTPINVOKE.TimeTaggerBaseSwigImpl_getOverflows(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void clearOverflows() {
    TTPINVOKE.TimeTaggerBaseSwigImpl_clearOverflows(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fullest overload. The five shorter ones drop parameters from wait_until_locked backwards to
  /// clock_frequency, each through its own native entry point.
  /// </summary>
  public virtual void setReferenceClock(int clock_channel, double clock_frequency, double time_constant, int synchronization_channel, long synchronization_offset, bool wait_until_locked) {
    TTPINVOKE.TimeTaggerBaseSwigImpl_setReferenceClock__SWIG_0(swigCPtr, clock_channel, clock_frequency, time_constant, synchronization_channel, synchronization_offset, wait_until_locked);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setReferenceClock(int clock_channel, double clock_frequency, double time_constant, int synchronization_channel, long synchronization_offset) {
    TTPINVOKE.TimeTaggerBaseSwigImpl_setReferenceClock__SWIG_1(swigCPtr, clock_channel, clock_frequency, time_constant, synchronization_channel, synchronization_offset);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setReferenceClock(int clock_channel, double clock_frequency, double time_constant, int synchronization_channel) {
    TTPINVOKE.TimeTaggerBaseSwigImpl_setReferenceClock__SWIG_2(swigCPtr, clock_channel, clock_frequency, time_constant, synchronization_channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setReferenceClock(int clock_channel, double clock_frequency, double time_constant) {
    TTPINVOKE.TimeTaggerBaseSwigImpl_setReferenceClock__SWIG_3(swigCPtr, clock_channel, clock_frequency, time_constant);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setReferenceClock(int clock_channel, double clock_frequency) {
    TTPINVOKE.TimeTaggerBaseSwigImpl_setReferenceClock__SWIG_4(swigCPtr, clock_channel, clock_frequency);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setReferenceClock(int clock_channel) {
    TTPINVOKE.TimeTaggerBaseSwigImpl_setReferenceClock__SWIG_5(swigCPtr, clock_channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void disableReferenceClock() {
    TTPINVOKE.TimeTaggerBaseSwigImpl_disableReferenceClock(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like getSoftwareClockState, the result wraps an owned native object.
  /// </summary>
  public virtual ReferenceClockState getReferenceClockState() {
    ReferenceClockState ret = new ReferenceClockState(TTPINVOKE.TimeTaggerBaseSwigImpl_getReferenceClockState(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
