namespace ElriVik.TimeTagger {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper around one native network time tagger object. It implements four interfaces, and
/// each one hands native code its own pointer through GetInterfaceCPtr rather than swigCPtr.
/// </summary>
public class  TimeTaggerNetworkSwigImpl : TimeTaggerNetwork, TimeTaggerBase, System.IDisposable, TimeTaggerSource, TimeTaggerHardware {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TimeTaggerNetworkSwigImpl(IntPtr cPtr, bool cMemoryOwn) {
    // When cMemoryOwn is true, Dispose or the finalizer deletes the native object. When it is
    // false, something else must free it, and this wrapper must not outlive it.
    swigCMemOwn = cMemoryOwn;
    // Passing this into the HandleRef keeps the wrapper reachable for the length of each P/Invoke
    // call. The finalizer therefore cannot delete the native object while a call is still using
    // it.
    swigCPtr    = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so native code receives a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(TimeTaggerNetworkSwigImpl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. Afterwards this wrapper will not delete
  /// it, and its handle is zero, so later calls on the wrapper pass a null pointer. A wrapper that
  /// does not own its object throws, because it has nothing to hand over. Null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(TimeTaggerNetworkSwigImpl obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) {
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      }
      HandleRef ptr = obj.swigCPtr;
      // The flag must be cleared before Dispose. Otherwise Dispose would delete the native object
      // whose pointer is returned on the next line, leaving the caller with a dangling pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, and frees the native object when this wrapper still
  /// owns it.
  /// </summary>
  ~TimeTaggerNetworkSwigImpl() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit disposal the finalizer has nothing left to do, so it is removed from the
    // finalization queue.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared by the explicit Dispose and the finalizer. The disposing flag is not read, so both
  /// paths do the same work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls on one wrapper so the native delete runs at most once.
    lock(this) {
      // A zero handle marks an already disposed or released wrapper, so repeated Dispose calls do
      // nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the native delete, so any later pass through here cannot
          // delete the same object a second time.
          swigCMemOwn = false;
          TTPINVOKE.delete_TimeTaggerNetworkSwigImpl(swigCPtr);
        }
        // The handle is reset even when the object was not owned, so the wrapper never refers to
        // native memory it no longer controls.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each interface can sit at a different address inside the native object. The native call turns
  /// the object pointer into the pointer for that interface. Wrapping the result with this keeps
  /// the wrapper alive while the pointer is in use, because only the raw Handle is passed. The
  /// member is hidden from editor completion.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef TimeTaggerNetwork.GetInterfaceCPtr() {
    return new HandleRef(this, TTPINVOKE.TimeTaggerNetworkSwigImpl_TimeTaggerNetwork_GetInterfaceCPtr(swigCPtr.Handle));
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef TimeTaggerBase.GetInterfaceCPtr() {
    return new HandleRef(this, TTPINVOKE.TimeTaggerNetworkSwigImpl_TimeTaggerBase_GetInterfaceCPtr(swigCPtr.Handle));
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef TimeTaggerSource.GetInterfaceCPtr() {
    return new HandleRef(this, TTPINVOKE.TimeTaggerNetworkSwigImpl_TimeTaggerSource_GetInterfaceCPtr(swigCPtr.Handle));
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef TimeTaggerHardware.GetInterfaceCPtr() {
    return new HandleRef(this, TTPINVOKE.TimeTaggerNetworkSwigImpl_TimeTaggerHardware_GetInterfaceCPtr(swigCPtr.Handle));
  }
  public virtual bool isConnected() {
    bool ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_isConnected(swigCPtr);
    // Native errors cannot cross the P/Invoke boundary. The native side records them, and they are
    // rethrown here after the call returns. When one is pending, the returned value is discarded.
    // Every method below follows this pattern.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDelayClient(int channel, long time) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setDelayClient(swigCPtr, channel, time);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual long getDelayClient(int channel) {
    long ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getDelayClient(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getOverflowsClient() {
    long ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getOverflowsClient(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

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
    IntPtr cPtr = TTPINVOKE.TimeTaggerNetworkSwigImpl_getServer(swigCPtr, ip_address);
    // A zero pointer from native code becomes null rather than an empty wrapper. A non-null result
    // is wrapped as owned, so disposing or collecting it frees the native server object.
    TimeTaggerServerSwigImpl ret = (cPtr == IntPtr.Zero) ? null : new TimeTaggerServerSwigImpl(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TimeTaggerServer[] getServers() {
    // The native vector is wrapped as owned and then converted to a managed array by the explicit
    // cast.
    TimeTaggerServerVector ret = new TimeTaggerServerVector(TTPINVOKE.TimeTaggerNetworkSwigImpl_getServers(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (TimeTaggerServer[])ret;
  }


  /// <summary>
  /// The overloads call separate native entry points. Arguments left out are not filled in here, so
  /// their values come from the native side. The same holds for every overload set below.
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


  public virtual void setSoftwareClock(int input_channel) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setSoftwareClock__SWIG_3(swigCPtr, input_channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }


  public virtual void disableSoftwareClock() {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_disableSoftwareClock(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SoftwareClockState getSoftwareClockState() {
    SoftwareClockState ret = new SoftwareClockState(TTPINVOKE.TimeTaggerNetworkSwigImpl_getSoftwareClockState(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without alloc_fence has its own native entry point, so it is not the same as
  /// passing a particular value from this side.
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

  public virtual string getConfiguration() {
    string ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getConfiguration(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getRegistrations(int channel) {
    int ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getRegistrations(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other members this one is not virtual, so a subclass cannot override it.
  /// </summary>
  public  bool isChannelRegistered(int channel) {
    bool ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_isChannelRegistered(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void xtra_setAutoStart(bool auto_start) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_xtra_setAutoStart(swigCPtr, auto_start);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool xtra_getAutoStart() {
    bool ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_xtra_getAutoStart(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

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

  public virtual long[] getDelayHardwareRange(int channel) {
    LongLongVector ret = new LongLongVector(TTPINVOKE.TimeTaggerNetworkSwigImpl_getDelayHardwareRange(swigCPtr, channel), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (long[])ret;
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
  /// Returns a value from the native call as well as setting the dead time, so callers should read
  /// the result rather than assume the requested value was applied.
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

  public virtual long[] getDeadtimeRange(int channel) {
    LongLongVector ret = new LongLongVector(TTPINVOKE.TimeTaggerNetworkSwigImpl_getDeadtimeRange(swigCPtr, channel), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (long[])ret;
  }

  public virtual void setConditionalFilter(int[] trigger, int[] filtered) {
    // Both arrays are converted to native int vectors by explicit casts, and only their pointers
    // reach native code. Order within each array is preserved by the conversion.
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setConditionalFilter(swigCPtr, IntVector.getCPtr((IntVector)trigger), IntVector.getCPtr((IntVector)filtered));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void clearConditionalFilter() {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_clearConditionalFilter(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int[] getConditionalFilterTrigger() {
    IntVector ret = new IntVector(TTPINVOKE.TimeTaggerNetworkSwigImpl_getConditionalFilterTrigger(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }

  public virtual int[] getConditionalFilterFiltered() {
    IntVector ret = new IntVector(TTPINVOKE.TimeTaggerNetworkSwigImpl_getConditionalFilterFiltered(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }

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
  /// The full overload. The shorter overloads below drop trailing parameters one at a time, and
  /// each calls its own native entry point.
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

  public virtual void setReferenceClock(int clock_channel) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setReferenceClock__SWIG_5(swigCPtr, clock_channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void disableReferenceClock() {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_disableReferenceClock(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ReferenceClockState getReferenceClockState() {
    ReferenceClockState ret = new ReferenceClockState(TTPINVOKE.TimeTaggerNetworkSwigImpl_getReferenceClockState(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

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
  /// Applies one state to every listed channel in a single native call, while the getter below
  /// reads one channel at a time.
  /// </summary>
  public virtual void setNormalization(int[] channels, bool state) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setNormalization(swigCPtr, IntVector.getCPtr((IntVector)channels), state);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getNormalization(int channel) {
    bool ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getNormalization(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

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

  public virtual double[] getDACRange() {
    DoubleVector ret = new DoubleVector(TTPINVOKE.TimeTaggerNetworkSwigImpl_getDACRange(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (double[])ret;
  }

  public virtual double[] getTriggerLevelRange(int channel) {
    DoubleVector ret = new DoubleVector(TTPINVOKE.TimeTaggerNetworkSwigImpl_getTriggerLevelRange(swigCPtr, channel), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (double[])ret;
  }

  public virtual int[] getChannelList(ChannelEdge type) {
    // The enum is passed as its integer value, so the ChannelEdge numbering must match the native
    // enumeration exactly.
    IntVector ret = new IntVector(TTPINVOKE.TimeTaggerNetworkSwigImpl_getChannelList__SWIG_0(swigCPtr, (int)type), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }

  /// <summary>
  /// Calls a separate native entry point with no edge type. The selection it makes is decided
  /// natively, not by a value supplied here.
  /// </summary>
  public virtual int[] getChannelList() {
    IntVector ret = new IntVector(TTPINVOKE.TimeTaggerNetworkSwigImpl_getChannelList__SWIG_1(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }

  public virtual void setHardwareBufferSize(int size) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setHardwareBufferSize(swigCPtr, size);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getHardwareBufferSize() {
    int ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getHardwareBufferSize(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getPsPerClock() {
    long ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getPsPerClock(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both limits are sent together. Each is read back by its own getter.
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
  public virtual void setTestSignal(int channel, bool enabled) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setTestSignal__SWIG_0(swigCPtr, channel, enabled);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The array overload sends all channels in one native call, after converting the array to a
  /// native int vector.
  /// </summary>
  public virtual void setTestSignal(int[] channel, bool enabled) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setTestSignal__SWIG_1(swigCPtr, IntVector.getCPtr((IntVector)channel), enabled);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getTestSignal(int channel) {
    bool ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_getTestSignal(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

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

  public virtual void disableLEDs(bool disabled) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_disableLEDs(swigCPtr, disabled);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The whole mask is passed through unchanged. Its bit meanings are defined natively.
  /// </summary>
  public virtual void setLED(uint bitmask) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setLED(swigCPtr, bitmask);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSoundFrequency(uint freq_hz) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setSoundFrequency(swigCPtr, freq_hz);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setTimeTaggerNetworkStreamCompression(bool active) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setTimeTaggerNetworkStreamCompression(swigCPtr, active);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The argument is an offset in parts per million, not an absolute frequency.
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

}

}
