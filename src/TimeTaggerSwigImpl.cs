/*
 * Wraps one native time-tagger object in a managed class that holds a single native pointer and
 * sends each device operation to a matching TTPINVOKE entry point. Each forwarding method passes
 * swigCPtr plus its arguments, turning enums into ints and int arrays into native vectors. After
 * the call it checks SWIGPendingException and rethrows any error the native side left pending, so
 * no result is returned after a failure. Returned native vectors and arrays are wrapped with
 * ownership taken and converted to managed arrays, while state objects are handed back as owning
 * wrappers. Lifetime hangs on swigCMemOwn: Dispose, the finalizer and swigRelease all zero the
 * pointer, but only an owning wrapper deletes the native object.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;


/// <summary>
/// One native object serves all four device interfaces plus IDisposable. Each interface gets its
/// own explicit GetInterfaceCPtr, so callers that need a pointer for a particular view ask through
/// that interface rather than using swigCPtr directly.
/// </summary>
public partial class TimeTaggerSwigImpl : TimeTagger, TimeTaggerBase, IDisposable, TimeTaggerSource, TimeTaggerHardware {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the GC keeps the wrapper alive for the length
  /// of each P/Invoke call that takes it. Without that, the finalizer could delete the native
  /// object mid-call. After Dispose or swigRelease it holds IntPtr.Zero, and later calls pass that
  /// zero pointer on.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object. It is protected so
  /// subclasses can see it. It is cleared before deletion in Dispose(bool) and before handing the
  /// pointer away in swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Called internally with a pointer obtained from native code. If cMemoryOwn is false, disposing
  /// this wrapper later only forgets the pointer and never deletes the native object, so some other
  /// owner must outlive it.
  /// </summary>
  internal TimeTaggerSwigImpl(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero HandleRef, so native calls that accept an optional tagger
  /// receive a null pointer instead of throwing a NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(TimeTaggerSwigImpl obj) {
    if(obj != null) return obj.swigCPtr;
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Hands native ownership to the caller and leaves this wrapper empty. A null argument yields a
  /// zero handle. A wrapper that does not own its object throws ApplicationException, so ownership
  /// cannot be handed on twice.
  /// </summary>
  internal static HandleRef swigRelease(TimeTaggerSwigImpl obj) {
    if(obj != null) {
      if(!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Saved before Dispose runs, because Dispose replaces swigCPtr with a zero handle and the
      // pointer would otherwise be lost.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose is what stops the deletion. If the two lines were
      // swapped, Dispose would delete the very object being handed over and the returned pointer
      // would dangle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      // The returned HandleRef still names obj as its wrapper, so obj stays reachable while the
      // caller holds this value.
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer takes the same cleanup path as Dispose, because Dispose(bool) does not branch on
  /// disposing. An owning wrapper that is never disposed still frees its native object when
  /// collected.
  /// </summary>
  ~TimeTaggerSwigImpl() {
    Dispose(false);
  }

  /// <summary>
  /// Cleans up first and then suppresses finalization, so the finalizer does not repeat the work. A
  /// second call does nothing because the handle is already zero.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// This and the next three members are explicit interface implementations, hidden from
  /// IntelliSense by EditorBrowsableState.Never. They are reachable only through a cast to the
  /// interface.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  global::System.Runtime.InteropServices.HandleRef TimeTagger.GetInterfaceCPtr() {
    // Passes the raw Handle rather than the HandleRef and gets back the pointer for the TimeTagger
    // view. The result is wrapped with this as its owner, so the tagger stays reachable while the
    // interface pointer is in use. After disposal the call passes IntPtr.Zero.
    return new HandleRef(this, TTPINVOKE.TimeTaggerSwigImpl_TimeTagger_GetInterfaceCPtr(swigCPtr.Handle));
  }

  public virtual void reset() {
    // Forwards straight to native code. Like every device method below, it checks for a pending
    // native error only after the call has returned.
    TTPINVOKE.TimeTaggerSwigImpl_reset(swigCPtr);
    // The native layer records errors instead of throwing across the boundary. Retrieve hands the
    // stored exception back and this line throws it, so a failed native call surfaces as a managed
    // exception on the calling thread.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three overloads drop trailing parameters in order: exclusive, then link_interface. Each
  /// one calls its own native entry point, and no value for an omitted argument is supplied from
  /// here. The enum travels as its int value, so the managed and native numbering must agree.
  /// destination_mac is passed as an unchecked string.
  /// </summary>
  public virtual void enableFpgaLink(int[] channels, string destination_mac, FpgaLinkInterface link_interface, bool exclusive) {
    TTPINVOKE.TimeTaggerSwigImpl_enableFpgaLink__SWIG_0(swigCPtr, IntVector.getCPtr(channels), destination_mac, (int)link_interface, exclusive);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits exclusive only; the native overload decides what applies.
  /// </summary>
  public virtual void enableFpgaLink(int[] channels, string destination_mac, FpgaLinkInterface link_interface) {
    TTPINVOKE.TimeTaggerSwigImpl_enableFpgaLink__SWIG_1(swigCPtr, IntVector.getCPtr(channels), destination_mac, (int)link_interface);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits both link_interface and exclusive.
  /// </summary>
  public virtual void enableFpgaLink(int[] channels, string destination_mac) {
    TTPINVOKE.TimeTaggerSwigImpl_enableFpgaLink__SWIG_2(swigCPtr, IntVector.getCPtr(channels), destination_mac);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void disableFpgaLink() {
    TTPINVOKE.TimeTaggerSwigImpl_disableFpgaLink(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overloads drop port, then channels. AccessMode is sent as an int, and the channel array
  /// goes through IntVector.getCPtr to reach native code as a vector.
  /// </summary>
  public virtual void startServer(AccessMode access_mode, int[] channels, uint port) {
    TTPINVOKE.TimeTaggerSwigImpl_startServer__SWIG_0(swigCPtr, (int)access_mode, IntVector.getCPtr(channels), port);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void startServer(AccessMode access_mode, int[] channels) {
    TTPINVOKE.TimeTaggerSwigImpl_startServer__SWIG_1(swigCPtr, (int)access_mode, IntVector.getCPtr(channels));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends only the access mode; which channels are served and on which port is left to the native
  /// overload.
  /// </summary>
  public virtual void startServer(AccessMode access_mode) {
    TTPINVOKE.TimeTaggerSwigImpl_startServer__SWIG_2(swigCPtr, (int)access_mode);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void stopServer() {
    TTPINVOKE.TimeTaggerSwigImpl_stopServer(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native flag unchanged once no error is pending.
  /// </summary>
  public virtual bool isServerRunning() {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_isServerRunning(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The address string is passed through as given, with no parsing or validation on the managed
  /// side.
  /// </summary>
  public virtual void setServerAddress(string ip_address) {
    TTPINVOKE.TimeTaggerSwigImpl_setServerAddress(swigCPtr, ip_address);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getServerAddress() {
    string ret = TTPINVOKE.TimeTaggerSwigImpl_getServerAddress(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The true flag makes the StringVector wrapper own the native result. The explicit cast then
  /// produces the managed string[] returned to the caller.
  /// </summary>
  public virtual string[] getConnectedClients() {
    StringVector ret = new StringVector(TTPINVOKE.TimeTaggerSwigImpl_getConnectedClients(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (string[])ret;
  }

  /// <summary>
  /// Sent as the enum's int value.
  /// </summary>
  public virtual void setTestSignalSource(TestSignalSource source) {
    TTPINVOKE.TimeTaggerSwigImpl_setTestSignalSource(swigCPtr, (int)source);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual TestSignalSource getTestSignalSource() {
    // Casting an int to an enum performs no range check, so a value the enum does not name comes
    // back as an unnamed TestSignalSource rather than an error.
    TestSignalSource ret = (TestSignalSource)TTPINVOKE.TimeTaggerSwigImpl_getTestSignalSource(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership and conversion path as getConnectedClients.
  /// </summary>
  public virtual string[] fetchDeviceLicenseUpdate() {
    StringVector ret = new StringVector(TTPINVOKE.TimeTaggerSwigImpl_fetchDeviceLicenseUpdate(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (string[])ret;
  }

  /// <summary>
  /// The channel number is not checked here. An invalid channel is reported, if at all, through the
  /// pending-exception check.
  /// </summary>
  public virtual void xtra_setAvgRisingFalling(int channel, bool enable) {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_setAvgRisingFalling(swigCPtr, channel, enable);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool xtra_getAvgRisingFalling(int channel) {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_xtra_getAvgRisingFalling(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter and getter pair per channel, with the same forwarding and error path as the pair above.
  /// </summary>
  public virtual void xtra_setHighPrioChannel(int channel, bool enable) {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_setHighPrioChannel(swigCPtr, channel, enable);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool xtra_getHighPrioChannel(int channel) {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_xtra_getHighPrioChannel(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the measured level as the raw double from native code.
  /// </summary>
  public virtual double xtra_measureTriggerLevel(int channel) {
    double ret = TTPINVOKE.TimeTaggerSwigImpl_xtra_measureTriggerLevel(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The source is a plain int rather than an enum, so no managed typing restricts the values sent.
  /// </summary>
  public virtual void xtra_setClockSource(int source) {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_setClockSource(swigCPtr, source);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int xtra_getClockSource() {
    int ret = TTPINVOKE.TimeTaggerSwigImpl_xtra_getClockSource(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Boolean setter and getter pair with no managed-side state; each read goes to native code.
  /// </summary>
  public virtual void xtra_setClockAutoSelect(bool enabled) {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_setClockAutoSelect(swigCPtr, enabled);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool xtra_getClockAutoSelect() {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_xtra_getClockAutoSelect(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void xtra_setClockOut(bool enabled) {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_setClockOut(swigCPtr, enabled);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shorter overload omits MTU and calls a separate entry point. All three address strings are
  /// forwarded unparsed.
  /// </summary>
  public virtual void xtra_enableStreamInterfaceUDP(string pc_ip, string pc_mac, string tagger_ip, int MTU) {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_enableStreamInterfaceUDP__SWIG_0(swigCPtr, pc_ip, pc_mac, tagger_ip, MTU);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void xtra_enableStreamInterfaceUDP(string pc_ip, string pc_mac, string tagger_ip) {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_enableStreamInterfaceUDP__SWIG_1(swigCPtr, pc_ip, pc_mac, tagger_ip);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments and only forwards the call.
  /// </summary>
  public virtual void xtra_disableStreamInterfaceUDP() {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_disableStreamInterfaceUDP(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// percentage is forwarded as a raw double with no range check here. The parameterless overload
  /// below sends no value at all.
  /// </summary>
  public virtual void xtra_setFanSpeed(double percentage) {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_setFanSpeed__SWIG_0(swigCPtr, percentage);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void xtra_setFanSpeed() {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_setFanSpeed__SWIG_1(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// mux_mode is a plain int forwarded as given.
  /// </summary>
  public virtual void setInputMux(int channel, int mux_mode) {
    TTPINVOKE.TimeTaggerSwigImpl_setInputMux(swigCPtr, channel, mux_mode);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getInputMux(int channel) {
    int ret = TTPINVOKE.TimeTaggerSwigImpl_getInputMux(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the uint produced by native code. The shorter overload omits use_wb. pw, addr, data
  /// and mask are forwarded as they stand.
  /// </summary>
  public virtual uint factoryAccess(uint pw, uint addr, uint data, uint mask, bool use_wb) {
    uint ret = TTPINVOKE.TimeTaggerSwigImpl_factoryAccess__SWIG_0(swigCPtr, pw, addr, data, mask, use_wb);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint factoryAccess(uint pw, uint addr, uint data, uint mask) {
    uint ret = TTPINVOKE.TimeTaggerSwigImpl_factoryAccess__SWIG_1(swigCPtr, pw, addr, data, mask);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The firmware argument is passed to native code as a string, unchanged.
  /// </summary>
  public virtual void updateBMCFirmware(string firmware) {
    TTPINVOKE.TimeTaggerSwigImpl_updateBMCFirmware(swigCPtr, firmware);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Four overloads drop trailing arguments in turn: wait_until_locked, then averaging_periods,
  /// then input_frequency. Each calls its own entry point, so the values used for the omitted
  /// arguments are set natively.
  /// </summary>
  public virtual void setSoftwareClock(int input_channel, double input_frequency, double averaging_periods, bool wait_until_locked) {
    TTPINVOKE.TimeTaggerSwigImpl_setSoftwareClock__SWIG_0(swigCPtr, input_channel, input_frequency, averaging_periods, wait_until_locked);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSoftwareClock(int input_channel, double input_frequency, double averaging_periods) {
    TTPINVOKE.TimeTaggerSwigImpl_setSoftwareClock__SWIG_1(swigCPtr, input_channel, input_frequency, averaging_periods);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSoftwareClock(int input_channel, double input_frequency) {
    TTPINVOKE.TimeTaggerSwigImpl_setSoftwareClock__SWIG_2(swigCPtr, input_channel, input_frequency);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSoftwareClock(int input_channel) {
    TTPINVOKE.TimeTaggerSwigImpl_setSoftwareClock__SWIG_3(swigCPtr, input_channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards only; the clock state can be read back through getSoftwareClockState.
  /// </summary>
  public virtual void disableSoftwareClock() {
    TTPINVOKE.TimeTaggerSwigImpl_disableSoftwareClock(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SoftwareClockState getSoftwareClockState() {
    // Built with ownership true, so the returned state object, not this tagger, is responsible for
    // the native object it wraps.
    SoftwareClockState ret = new SoftwareClockState(TTPINVOKE.TimeTaggerSwigImpl_getSoftwareClockState(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a uint fence value that can be passed to waitForFence. The shorter overload omits
  /// alloc_fence.
  /// </summary>
  public virtual uint getFence(bool alloc_fence) {
    uint ret = TTPINVOKE.TimeTaggerSwigImpl_getFence__SWIG_0(swigCPtr, alloc_fence);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getFence() {
    uint ret = TTPINVOKE.TimeTaggerSwigImpl_getFence__SWIG_1(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool. The shorter overload omits timeout and uses a separate entry point.
  /// </summary>
  public virtual bool waitForFence(uint fence, long timeout) {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_waitForFence__SWIG_0(swigCPtr, fence, timeout);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool waitForFence(uint fence) {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_waitForFence__SWIG_1(swigCPtr, fence);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has the same shape as waitForFence: a long timeout and a bool result, plus an overload without
  /// the timeout.
  /// </summary>
  public virtual bool sync(long timeout) {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_sync__SWIG_0(swigCPtr, timeout);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool sync() {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_sync__SWIG_1(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Channel queries forwarded per channel number, with no managed-side lookup or caching.
  /// </summary>
  public virtual int getInvertedChannel(int channel) {
    int ret = TTPINVOKE.TimeTaggerSwigImpl_getInvertedChannel(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isUnusedChannel(int channel) {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_isUnusedChannel(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The configuration string is returned as native code produced it, with no parsing here.
  /// </summary>
  public virtual string getConfiguration() {
    string ret = TTPINVOKE.TimeTaggerSwigImpl_getConfiguration(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an int per channel. isChannelRegistered below is the only query in this group that is
  /// not virtual.
  /// </summary>
  public virtual int getRegistrations(int channel) {
    int ret = TTPINVOKE.TimeTaggerSwigImpl_getRegistrations(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Boolean setter and getter pair forwarded as is.
  /// </summary>
  public virtual void xtra_setAutoStart(bool auto_start) {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_setAutoStart(swigCPtr, auto_start);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool xtra_getAutoStart() {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_xtra_getAutoStart(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input, hardware and software delays each have their own setter and getter pair. Values are
  /// long and forwarded as given, so any rounding or clamping happens natively and shows up only
  /// when read back.
  /// </summary>
  public virtual void setInputDelay(int channel, long delay) {
    TTPINVOKE.TimeTaggerSwigImpl_setInputDelay(swigCPtr, channel, delay);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual long getInputDelay(int channel) {
    long ret = TTPINVOKE.TimeTaggerSwigImpl_getInputDelay(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDelayHardware(int channel, long delay) {
    TTPINVOKE.TimeTaggerSwigImpl_setDelayHardware(swigCPtr, channel, delay);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual long getDelayHardware(int channel) {
    long ret = TTPINVOKE.TimeTaggerSwigImpl_getDelayHardware(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The LongLongVector is owned by its wrapper, and the explicit cast gives a managed long[]. The
  /// element count is whatever native code returns.
  /// </summary>
  public virtual long[] getDelayHardwareRange(int channel) {
    LongLongVector ret = new LongLongVector(TTPINVOKE.TimeTaggerSwigImpl_getDelayHardwareRange(swigCPtr, channel), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (long[])ret;
  }

  public virtual void setDelaySoftware(int channel, long delay) {
    TTPINVOKE.TimeTaggerSwigImpl_setDelaySoftware(swigCPtr, channel, delay);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual long getDelaySoftware(int channel) {
    long ret = TTPINVOKE.TimeTaggerSwigImpl_getDelaySoftware(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other setters, this returns a long from native code instead of void, so callers can
  /// read the value reported back rather than assuming the argument was applied.
  /// </summary>
  public virtual long setDeadtime(int channel, long deadtime) {
    long ret = TTPINVOKE.TimeTaggerSwigImpl_setDeadtime(swigCPtr, channel, deadtime);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getDeadtime(int channel) {
    long ret = TTPINVOKE.TimeTaggerSwigImpl_getDeadtime(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership and conversion path as getDelayHardwareRange.
  /// </summary>
  public virtual long[] getDeadtimeRange(int channel) {
    LongLongVector ret = new LongLongVector(TTPINVOKE.TimeTaggerSwigImpl_getDeadtimeRange(swigCPtr, channel), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (long[])ret;
  }

  public virtual void clearConditionalFilter() {
    TTPINVOKE.TimeTaggerSwigImpl_clearConditionalFilter(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// divider is a uint, so negative dividers cannot be expressed from this side.
  /// </summary>
  public virtual void setEventDivider(int channel, uint divider) {
    TTPINVOKE.TimeTaggerSwigImpl_setEventDivider(swigCPtr, channel, divider);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint getEventDivider(int channel) {
    uint ret = TTPINVOKE.TimeTaggerSwigImpl_getEventDivider(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the count only. getOverflowsAndClear does the read and the clear in one native call,
  /// where the two-call sequence getOverflows then clearOverflows would need two.
  /// </summary>
  public virtual long getOverflows() {
    long ret = TTPINVOKE.TimeTaggerSwigImpl_getOverflows(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void clearOverflows() {
    TTPINVOKE.TimeTaggerSwigImpl_clearOverflows(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Six overloads drop trailing arguments one at a time: wait_until_locked,
  /// synchronization_offset, synchronization_channel, time_constant, then clock_frequency. Each
  /// goes to its own entry point, so no default values are chosen on the managed side.
  /// </summary>
  public virtual void setReferenceClock(int clock_channel, double clock_frequency, double time_constant, int synchronization_channel, long synchronization_offset, bool wait_until_locked) {
    TTPINVOKE.TimeTaggerSwigImpl_setReferenceClock__SWIG_0(swigCPtr, clock_channel, clock_frequency, time_constant, synchronization_channel, synchronization_offset, wait_until_locked);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setReferenceClock(int clock_channel, double clock_frequency, double time_constant, int synchronization_channel, long synchronization_offset) {
    TTPINVOKE.TimeTaggerSwigImpl_setReferenceClock__SWIG_1(swigCPtr, clock_channel, clock_frequency, time_constant, synchronization_channel, synchronization_offset);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setReferenceClock(int clock_channel, double clock_frequency, double time_constant, int synchronization_channel) {
    TTPINVOKE.TimeTaggerSwigImpl_setReferenceClock__SWIG_2(swigCPtr, clock_channel, clock_frequency, time_constant, synchronization_channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setReferenceClock(int clock_channel, double clock_frequency, double time_constant) {
    TTPINVOKE.TimeTaggerSwigImpl_setReferenceClock__SWIG_3(swigCPtr, clock_channel, clock_frequency, time_constant);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setReferenceClock(int clock_channel, double clock_frequency) {
    TTPINVOKE.TimeTaggerSwigImpl_setReferenceClock__SWIG_4(swigCPtr, clock_channel, clock_frequency);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setReferenceClock(int clock_channel) {
    TTPINVOKE.TimeTaggerSwigImpl_setReferenceClock__SWIG_5(swigCPtr, clock_channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards only; the resulting state can be read through getReferenceClockState.
  /// </summary>
  public virtual void disableReferenceClock() {
    TTPINVOKE.TimeTaggerSwigImpl_disableReferenceClock(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The voltage is forwarded unchecked. The accepted bounds per channel are available from
  /// getTriggerLevelRange.
  /// </summary>
  public virtual void setTriggerLevel(int channel, double voltage) {
    TTPINVOKE.TimeTaggerSwigImpl_setTriggerLevel(swigCPtr, channel, voltage);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getTriggerLevel(int channel) {
    double ret = TTPINVOKE.TimeTaggerSwigImpl_getTriggerLevel(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a long per channel. The setter below takes a single bool with no channel argument.
  /// </summary>
  public virtual long getHardwareDelayCompensation(int channel) {
    long ret = TTPINVOKE.TimeTaggerSwigImpl_getHardwareDelayCompensation(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setHardwareDelayCompensationActive(bool use_compensation) {
    TTPINVOKE.TimeTaggerSwigImpl_setHardwareDelayCompensationActive(swigCPtr, use_compensation);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Impedance and hysteresis are per-channel setter and getter pairs, with hysteresis passed as a
  /// plain int.
  /// </summary>
  public virtual void setInputImpedanceHigh(int channel, bool high_impedance) {
    TTPINVOKE.TimeTaggerSwigImpl_setInputImpedanceHigh(swigCPtr, channel, high_impedance);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getInputImpedanceHigh(int channel) {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_getInputImpedanceHigh(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setInputHysteresis(int channel, int value) {
    TTPINVOKE.TimeTaggerSwigImpl_setInputHysteresis(swigCPtr, channel, value);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getInputHysteresis(int channel) {
    int ret = TTPINVOKE.TimeTaggerSwigImpl_getInputHysteresis(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One bool is sent together with the whole channel array, while the getter reads back a single
  /// channel at a time.
  /// </summary>
  public virtual void setNormalization(int[] channels, bool state) {
    TTPINVOKE.TimeTaggerSwigImpl_setNormalization(swigCPtr, IntVector.getCPtr(channels), state);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getNormalization(int channel) {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_getNormalization(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The identity getters each return a native string unchanged.
  /// </summary>
  public virtual string getSerial() {
    string ret = TTPINVOKE.TimeTaggerSwigImpl_getSerial(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getModel() {
    string ret = TTPINVOKE.TimeTaggerSwigImpl_getModel(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getPcbVersion() {
    string ret = TTPINVOKE.TimeTaggerSwigImpl_getPcbVersion(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getFirmwareVersion() {
    string ret = TTPINVOKE.TimeTaggerSwigImpl_getFirmwareVersion(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ChannelEdge is sent as an int. The parameterless overload calls a separate entry point and
  /// passes no type.
  /// </summary>
  public virtual int[] getChannelList(ChannelEdge type) {
    IntVector ret = new IntVector(TTPINVOKE.TimeTaggerSwigImpl_getChannelList__SWIG_0(swigCPtr, (int)type), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }

  /// <summary>
  /// Buffer size and thresholds are forwarded without checks. The thresholds are ulongs, and
  /// getHardwareBufferConfig returns them as a ulong[] converted from an owned ULongLongVector.
  /// </summary>
  public virtual void setHardwareBufferSize(int size) {
    TTPINVOKE.TimeTaggerSwigImpl_setHardwareBufferSize(swigCPtr, size);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getHardwareBufferSize() {
    int ret = TTPINVOKE.TimeTaggerSwigImpl_getHardwareBufferSize(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setHardwareBuffer(ulong lower_threshold, ulong upper_threshold) {
    TTPINVOKE.TimeTaggerSwigImpl_setHardwareBuffer(swigCPtr, lower_threshold, upper_threshold);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ulong[] getHardwareBufferConfig() {
    ULongLongVector ret = new ULongLongVector(TTPINVOKE.TimeTaggerSwigImpl_getHardwareBufferConfig(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (ulong[])ret;
  }

  /// <summary>
  /// Returns the native long unchanged.
  /// </summary>
  public virtual long getPsPerClock() {
    long ret = TTPINVOKE.TimeTaggerSwigImpl_getPsPerClock(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both limits are set in one call but read back through two separate getters, each a separate
  /// native call.
  /// </summary>
  public virtual void setStreamBlockSize(int max_events, int max_latency) {
    TTPINVOKE.TimeTaggerSwigImpl_setStreamBlockSize(swigCPtr, max_events, max_latency);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getStreamBlockSizeEvents() {
    int ret = TTPINVOKE.TimeTaggerSwigImpl_getStreamBlockSizeEvents(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getStreamBlockSizeLatency() {
    int ret = TTPINVOKE.TimeTaggerSwigImpl_getStreamBlockSizeLatency(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload is chosen by argument type: a single int, or an int[] that is sent as one vector
  /// in a single native call.
  /// </summary>
  public virtual void setTestSignal(int channel, bool enabled) {
    TTPINVOKE.TimeTaggerSwigImpl_setTestSignal__SWIG_0(swigCPtr, channel, enabled);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getTestSignal(int channel) {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_getTestSignal(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Divider setter and getter pair forwarded as plain ints.
  /// </summary>
  public virtual void setTestSignalDivider(int divider) {
    TTPINVOKE.TimeTaggerSwigImpl_setTestSignalDivider(swigCPtr, divider);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getTestSignalDivider() {
    int ret = TTPINVOKE.TimeTaggerSwigImpl_getTestSignalDivider(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// License and sensor data come back as strings with no parsing here.
  /// </summary>
  public virtual string getDeviceLicense() {
    string ret = TTPINVOKE.TimeTaggerSwigImpl_getDeviceLicense(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getSensorData() {
    string ret = TTPINVOKE.TimeTaggerSwigImpl_getSensorData(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool is forwarded directly.
  /// </summary>
  public virtual void disableLEDs(bool disabled) {
    TTPINVOKE.TimeTaggerSwigImpl_disableLEDs(swigCPtr, disabled);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bitmask is passed as a raw uint, and no bit layout is interpreted on the managed side.
  /// </summary>
  public virtual void setLED(uint bitmask) {
    TTPINVOKE.TimeTaggerSwigImpl_setLED(swigCPtr, bitmask);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The frequency is a uint, so it cannot be negative.
  /// </summary>
  public virtual void setSoundFrequency(uint freq_hz) {
    TTPINVOKE.TimeTaggerSwigImpl_setSoundFrequency(swigCPtr, freq_hz);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the flag only; there is no matching getter in this class.
  /// </summary>
  public virtual void setTimeTaggerNetworkStreamCompression(bool active) {
    TTPINVOKE.TimeTaggerSwigImpl_setTimeTaggerNetworkStreamCompression(swigCPtr, active);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The offset is forwarded in the unit named by the parameter and read back by the getter below.
  /// </summary>
  public virtual void setInternalClockTrim(double frequency_offset_ppm) {
    TTPINVOKE.TimeTaggerSwigImpl_setInternalClockTrim(swigCPtr, frequency_offset_ppm);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getInternalClockTrim() {
    double ret = TTPINVOKE.TimeTaggerSwigImpl_getInternalClockTrim(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long[,] getInputCounters() {
    LongLongArray2 arr = new LongLongArray2(TTPINVOKE.TimeTaggerSwigImpl_getInputCounters(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[,] ret = new long[arr.getSize(0), arr.getSize(1)];
    unsafe { fixed (long* p = ret) arr.get((IntPtr)p); }
    arr.Dispose();
    return ret;
  }

  public virtual double[,] getInputCountrates(long count_window) {
    DoubleArray2 arr = new DoubleArray2(TTPINVOKE.TimeTaggerSwigImpl_getInputCountrates__SWIG_0(swigCPtr, count_window), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[,] ret = new double[arr.getSize(0), arr.getSize(1)];
    unsafe { fixed (double* p = ret) arr.get((IntPtr)p); }
    arr.Dispose();
    return ret;
  }

  public virtual double[,] getInputCountrates() {
    DoubleArray2 arr = new DoubleArray2(TTPINVOKE.TimeTaggerSwigImpl_getInputCountrates__SWIG_1(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[,] ret = new double[arr.getSize(0), arr.getSize(1)];
    unsafe { fixed (double* p = ret) arr.get((IntPtr)p); }
    arr.Dispose();
    return ret;
  }

  public virtual ulong[,] getDistributionCount() {
    LongLongArray2 arr = new LongLongArray2(TTPINVOKE.TimeTaggerSwigImpl_getDistributionCount(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    ulong[,] ret = new ulong[arr.getSize(0), arr.getSize(1)];
    unsafe { fixed (ulong* p = ret) arr.get((IntPtr)p); }
    arr.Dispose();
    return ret;
  }

  public virtual double[,] getDistributionPSecs() {
    DoubleArray2 arr = new DoubleArray2(TTPINVOKE.TimeTaggerSwigImpl_getDistributionPSecs(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[,] ret = new double[arr.getSize(0), arr.getSize(1)];
    unsafe { fixed (double* p = ret) arr.get((IntPtr)p); }
    arr.Dispose();
    return ret;
  }

  /// <summary>
  /// The config string is forwarded unparsed. getFeedForwardConfiguration returns the native
  /// string, and disableFeedForward takes no arguments.
  /// </summary>
  public virtual void enableFeedForward(string config) {
    TTPINVOKE.TimeTaggerSwigImpl_enableFeedForward(swigCPtr, config);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void disableFeedForward() {
    TTPINVOKE.TimeTaggerSwigImpl_disableFeedForward(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getFeedForwardConfiguration() {
    string ret = TTPINVOKE.TimeTaggerSwigImpl_getFeedForwardConfiguration(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
