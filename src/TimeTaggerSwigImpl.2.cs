namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// Managed handle on one native object, usable through four interfaces. Every method forwards to a
/// native entry point and then rethrows any error the native side left pending. Returned vectors
/// and strings are copied into managed objects, while returned state objects are handed to the
/// caller.
/// </summary>
public class TimeTaggerSwigImpl : TimeTagger, TimeTaggerBase, IDisposable, TimeTaggerSource, TimeTaggerHardware {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper. The wrapper stays reachable for the length
  /// of each P/Invoke call, so the finalizer cannot delete the native object in the middle of a
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on disposal. False for borrowed pointers,
  /// which are only detached.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the native object outlives this wrapper and is never deleted by it.
  /// </summary>
  internal TimeTaggerSwigImpl(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper so it can be passed to native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(TimeTaggerSwigImpl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller and returns its pointer. The pointer is
  /// read before Dispose runs because Dispose resets swigCPtr to zero. Reading swigCPtr after the
  /// Dispose call would give the new owner a null handle.
  /// </summary>
  internal static HandleRef swigRelease(TimeTaggerSwigImpl obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away. A borrowed pointer would otherwise be
      // passed on as if the caller were free to delete it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose skip the native delete and only detach
      // this wrapper. The returned pointer therefore stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null wrapper releases as a zero handle, matching getCPtr.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Backstop for wrappers that are never disposed. The owned native object is deleted when the GC
  /// collects this wrapper, at an unspecified time and on an unspecified thread.
  /// </summary>
  ~TimeTaggerSwigImpl() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer has nothing left to do, and suppressing it spares a
    // pass through the finalizer queue.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared by Dispose and the finalizer. With disposing false it runs on the finalizer thread, so
  /// it touches only the native handle and no other managed objects.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // The lock keeps two concurrent Dispose calls from both seeing a non-zero handle and deleting
    // the native object twice.
    lock(this) {
      // A zero handle means the wrapper is already disposed or never bound, so repeated calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so the native object is deleted at most once.
          // If the delete throws, a later Dispose only zeroes the handle.
          swigCMemOwn = false;
          TTPINVOKE.delete_TimeTaggerSwigImpl(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. After disposal every
        // method passes a null pointer to the native side instead of a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Hidden from IntelliSense because it is interop plumbing. Each interface asks the native side
  /// for its own pointer rather than reusing swigCPtr, since the address of an interface view of
  /// the object may differ from the object's own address. The result is tied to this wrapper so the
  /// wrapper stays reachable while the pointer is in use.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef TimeTagger.GetInterfaceCPtr() {
    // Passes the raw handle, so after Dispose this requests the interface pointer of a null
    // object.
    return new HandleRef(this, TTPINVOKE.TimeTaggerSwigImpl_TimeTagger_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// Same pattern as TimeTagger.GetInterfaceCPtr, for the TimeTaggerBase view.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef TimeTaggerBase.GetInterfaceCPtr() {
    return new HandleRef(this, TTPINVOKE.TimeTaggerSwigImpl_TimeTaggerBase_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// Same pattern as TimeTagger.GetInterfaceCPtr, for the TimeTaggerSource view.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef TimeTaggerSource.GetInterfaceCPtr() {
    return new HandleRef(this, TTPINVOKE.TimeTaggerSwigImpl_TimeTaggerSource_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// Same pattern as TimeTagger.GetInterfaceCPtr, for the TimeTaggerHardware view.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef TimeTaggerHardware.GetInterfaceCPtr() {
    return new HandleRef(this, TTPINVOKE.TimeTaggerSwigImpl_TimeTaggerHardware_GetInterfaceCPtr(swigCPtr.Handle));
  }

  public virtual void reset() {
    TTPINVOKE.TimeTaggerSwigImpl_reset(swigCPtr);
    // Native errors are not returned as values. The native layer records a pending exception,
    // which must be checked right after every call and rethrown here. Without this check a failed
    // call would return as if it had succeeded.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result is copied into a managed array. The DoubleArray1 wrapper owns the native
  /// buffer, and the using block frees it on every path, including when the pending exception is
  /// thrown.
  /// </summary>
  public double[] autoCalibration() {
    // Wrapping the result before the exception check is what lets the using block free it if the
    // call failed.
    using (DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.TimeTaggerSwigImpl_autoCalibration(swigCPtr), true)) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    // Sized from the first dimension of the native array, so an empty native result gives an empty
    // array. For example, a getSize(0) of 8 allocates 8 doubles, or 64 bytes, for get to fill.
    double[] tmpResult = new double[tmp.getSize(0)];
    unsafe {
      // Pinning keeps the GC from moving the array while native code writes into it through the
      // raw pointer. The pointer is only valid inside this block.
      fixed (double *tmpResultPtr = tmpResult) {
        tmp.get((System.IntPtr)tmpResultPtr);
      }
    }
    return tmpResult;
  }
  }

  public virtual void enableFpgaLink(int[] channels, string destination_mac, FpgaLinkInterface link_interface, bool exclusive) {
    // Enums cross as their integer values, so the managed enum numbering must match the native
    // one. The shorter overloads below call separate native entry points, and the omitted trailing
    // arguments are filled in on the native side.
    TTPINVOKE.TimeTaggerSwigImpl_enableFpgaLink__SWIG_0(swigCPtr, IntVector.getCPtr(channels), destination_mac, (int)link_interface, exclusive);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void enableFpgaLink(int[] channels, string destination_mac, FpgaLinkInterface link_interface) {
    TTPINVOKE.TimeTaggerSwigImpl_enableFpgaLink__SWIG_1(swigCPtr, IntVector.getCPtr(channels), destination_mac, (int)link_interface);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void enableFpgaLink(int[] channels, string destination_mac) {
    TTPINVOKE.TimeTaggerSwigImpl_enableFpgaLink__SWIG_2(swigCPtr, IntVector.getCPtr(channels), destination_mac);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void disableFpgaLink() {
    TTPINVOKE.TimeTaggerSwigImpl_disableFpgaLink(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void startServer(AccessMode access_mode, int[] channels, uint port) {
    // access_mode crosses as its integer value. Each shorter overload maps to its own native entry
    // point and leaves the dropped trailing arguments to the native side.
    TTPINVOKE.TimeTaggerSwigImpl_startServer__SWIG_0(swigCPtr, (int)access_mode, IntVector.getCPtr(channels), port);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void startServer(AccessMode access_mode, int[] channels) {
    TTPINVOKE.TimeTaggerSwigImpl_startServer__SWIG_1(swigCPtr, (int)access_mode, IntVector.getCPtr(channels));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void startServer(AccessMode access_mode) {
    TTPINVOKE.TimeTaggerSwigImpl_startServer__SWIG_2(swigCPtr, (int)access_mode);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void stopServer() {
    TTPINVOKE.TimeTaggerSwigImpl_stopServer(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isServerRunning() {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_isServerRunning(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setServerAddress(string ip_address) {
    TTPINVOKE.TimeTaggerSwigImpl_setServerAddress(swigCPtr, ip_address);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getServerAddress() {
    string ret = TTPINVOKE.TimeTaggerSwigImpl_getServerAddress(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string[] getConnectedClients() {
    // The StringVector owns the native vector. The cast copies it into a managed string[] before
    // the using block disposes the vector, because the return expression is evaluated before the
    // implicit finally runs.
    using (StringVector ret = new StringVector(TTPINVOKE.TimeTaggerSwigImpl_getConnectedClients(swigCPtr), true)) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (string[])ret;
  }
  }

  public virtual void setTestSignalSource(TestSignalSource source) {
    TTPINVOKE.TimeTaggerSwigImpl_setTestSignalSource(swigCPtr, (int)source);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual TestSignalSource getTestSignalSource() {
    int ret = TTPINVOKE.TimeTaggerSwigImpl_getTestSignalSource(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    // The cast does not validate. An integer with no matching TestSignalSource member comes back
    // as an unnamed enum value rather than as an error.
    return (TestSignalSource)ret;
  }

  public virtual string[] fetchDeviceLicenseUpdate() {
    // Same copy-then-free pattern as getConnectedClients.
    using (StringVector ret = new StringVector(TTPINVOKE.TimeTaggerSwigImpl_fetchDeviceLicenseUpdate(swigCPtr), true)) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (string[])ret;
  }
  }

  public virtual void xtra_setAvgRisingFalling(int channel, bool enable) {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_setAvgRisingFalling(swigCPtr, channel, enable);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool xtra_getAvgRisingFalling(int channel) {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_xtra_getAvgRisingFalling(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void xtra_setHighPrioChannel(int channel, bool enable) {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_setHighPrioChannel(swigCPtr, channel, enable);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool xtra_getHighPrioChannel(int channel) {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_xtra_getHighPrioChannel(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void xtra_setAuxOut(int channel, bool enabled) {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_setAuxOut(swigCPtr, channel, enabled);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool xtra_getAuxOut(int channel) {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_xtra_getAuxOut(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void xtra_setAuxOutSignal(int channel, double frequency) {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_setAuxOutSignal(swigCPtr, channel, frequency);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double xtra_getAuxOutSignalFrequency(int channel) {
    double ret = TTPINVOKE.TimeTaggerSwigImpl_xtra_getAuxOutSignalFrequency(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double xtra_measureTriggerLevel(int channel) {
    double ret = TTPINVOKE.TimeTaggerSwigImpl_xtra_measureTriggerLevel(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void xtra_setClockSource(int source) {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_setClockSource(swigCPtr, source);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int xtra_getClockSource() {
    int ret = TTPINVOKE.TimeTaggerSwigImpl_xtra_getClockSource(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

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

  public virtual void xtra_enableStreamInterfaceUDP(string pc_ip, string pc_mac, string tagger_ip, int MTU) {
    // Four- and three-argument forms use separate native entry points. When MTU is omitted, its
    // value is chosen on the native side.
    TTPINVOKE.TimeTaggerSwigImpl_xtra_enableStreamInterfaceUDP__SWIG_0(swigCPtr, pc_ip, pc_mac, tagger_ip, MTU);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void xtra_enableStreamInterfaceUDP(string pc_ip, string pc_mac, string tagger_ip) {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_enableStreamInterfaceUDP__SWIG_1(swigCPtr, pc_ip, pc_mac, tagger_ip);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void xtra_disableStreamInterfaceUDP() {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_disableStreamInterfaceUDP(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void xtra_setFanSpeed(double percentage) {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_setFanSpeed__SWIG_0(swigCPtr, percentage);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void xtra_setFanSpeed() {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_setFanSpeed__SWIG_1(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setInputMux(int channel, int mux_mode) {
    TTPINVOKE.TimeTaggerSwigImpl_setInputMux(swigCPtr, channel, mux_mode);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getInputMux(int channel) {
    int ret = TTPINVOKE.TimeTaggerSwigImpl_getInputMux(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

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

  public virtual void updateBMCFirmware(string firmware) {
    TTPINVOKE.TimeTaggerSwigImpl_updateBMCFirmware(swigCPtr, firmware);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each overload drops one more trailing parameter and has its own native entry point. With only
  /// input_channel given, the frequency, averaging and wait behaviour are left to the native side.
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

  public virtual void disableSoftwareClock() {
    TTPINVOKE.TimeTaggerSwigImpl_disableSoftwareClock(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SoftwareClockState getSoftwareClockState() {
    // Created with ownership and returned as is, so the caller owns the native state object and
    // should dispose it. Unlike the vectors that are copied into arrays, it is not freed here.
    SoftwareClockState ret = new SoftwareClockState(TTPINVOKE.TimeTaggerSwigImpl_getSoftwareClockState(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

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

  public virtual string getConfiguration() {
    string ret = TTPINVOKE.TimeTaggerSwigImpl_getConfiguration(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getRegistrations(int channel) {
    int ret = TTPINVOKE.TimeTaggerSwigImpl_getRegistrations(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike its neighbours, this method is not virtual, so subclasses cannot override it.
  /// </summary>
  public bool isChannelRegistered(int channel) {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_isChannelRegistered(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void xtra_setAutoStart(bool auto_start) {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_setAutoStart(swigCPtr, auto_start);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool xtra_getAutoStart() {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_xtra_getAutoStart(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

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

  public virtual long[] getDelayHardwareRange(int channel) {
    // Native 64-bit integers arrive in a LongLongVector and are copied out to long[]. The wrapper
    // frees the native vector when the using block ends.
    using (LongLongVector ret = new LongLongVector(TTPINVOKE.TimeTaggerSwigImpl_getDelayHardwareRange(swigCPtr, channel), true)) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (long[])ret;
  }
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
  /// Unlike the other setters, this returns a value from the native side, and the pending-exception
  /// check runs before that value is handed back.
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

  public virtual long[] getDeadtimeRange(int channel) {
    // Same copy-then-free pattern as getDelayHardwareRange.
    using (LongLongVector ret = new LongLongVector(TTPINVOKE.TimeTaggerSwigImpl_getDeadtimeRange(swigCPtr, channel), true)) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (long[])ret;
  }
  }

  /// <summary>
  /// Both lists cross as separate native vectors. This wrapper does not check their lengths or
  /// contents, so any rule about them is enforced natively and reported through the pending
  /// exception.
  /// </summary>
  public virtual void setConditionalFilter(int[] trigger, int[] filtered) {
    TTPINVOKE.TimeTaggerSwigImpl_setConditionalFilter(swigCPtr, IntVector.getCPtr(trigger), IntVector.getCPtr(filtered));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void clearConditionalFilter() {
    TTPINVOKE.TimeTaggerSwigImpl_clearConditionalFilter(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int[] getConditionalFilterTrigger() {
    // The native int vector is copied to int[] before the using block frees it.
    using (IntVector ret = new IntVector(TTPINVOKE.TimeTaggerSwigImpl_getConditionalFilterTrigger(swigCPtr), true)) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }
  }

  public virtual int[] getConditionalFilterFiltered() {
    // Same copy-then-free pattern as getConditionalFilterTrigger.
    using (IntVector ret = new IntVector(TTPINVOKE.TimeTaggerSwigImpl_getConditionalFilterFiltered(swigCPtr), true)) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }
  }

  public virtual void setEventDivider(int channel, uint divider) {
    TTPINVOKE.TimeTaggerSwigImpl_setEventDivider(swigCPtr, channel, divider);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint getEventDivider(int channel) {
    uint ret = TTPINVOKE.TimeTaggerSwigImpl_getEventDivider(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getOverflows() {
    long ret = TTPINVOKE.TimeTaggerSwigImpl_getOverflows(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads and clears in one native call, so no overflow can be counted between the read and the
  /// clear, as could happen with getOverflows followed by clearOverflows.
  /// </summary>
  public virtual long getOverflowsAndClear() {
    long ret = TTPINVOKE.TimeTaggerSwigImpl_getOverflowsAndClear(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void clearOverflows() {
    TTPINVOKE.TimeTaggerSwigImpl_clearOverflows(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Six overloads, each dropping one more trailing parameter, map to six native entry points. A
  /// call with only clock_channel leaves frequency, time constant, synchronization and locking to
  /// the native side.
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

  public virtual void disableReferenceClock() {
    TTPINVOKE.TimeTaggerSwigImpl_disableReferenceClock(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ReferenceClockState getReferenceClockState() {
    // Same ownership rule as getSoftwareClockState: the caller owns the returned
    // ReferenceClockState and should dispose it.
    ReferenceClockState ret = new ReferenceClockState(TTPINVOKE.TimeTaggerSwigImpl_getReferenceClockState(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTriggerLevel(int channel, double voltage) {
    TTPINVOKE.TimeTaggerSwigImpl_setTriggerLevel(swigCPtr, channel, voltage);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getTriggerLevel(int channel) {
    double ret = TTPINVOKE.TimeTaggerSwigImpl_getTriggerLevel(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getHardwareDelayCompensation(int channel) {
    long ret = TTPINVOKE.TimeTaggerSwigImpl_getHardwareDelayCompensation(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setHardwareDelayCompensationActive(bool use_compensation) {
    TTPINVOKE.TimeTaggerSwigImpl_setHardwareDelayCompensationActive(swigCPtr, use_compensation);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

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
  /// All listed channels are sent with the single state value in one native call.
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

  public virtual double[] getDACRange() {
    // The native double vector is copied to double[] before the using block frees it.
    using (DoubleVector ret = new DoubleVector(TTPINVOKE.TimeTaggerSwigImpl_getDACRange(swigCPtr), true)) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (double[])ret;
  }
  }

  public virtual double[] getTriggerLevelRange(int channel) {
    // Same copy-then-free pattern as getDACRange, for the given channel.
    using (DoubleVector ret = new DoubleVector(TTPINVOKE.TimeTaggerSwigImpl_getTriggerLevelRange(swigCPtr, channel), true)) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (double[])ret;
  }
  }

  public virtual int[] getChannelList(ChannelEdge type) {
    // type crosses as its integer value. The overload without a filter uses its own native entry
    // point.
    using (IntVector ret = new IntVector(TTPINVOKE.TimeTaggerSwigImpl_getChannelList__SWIG_0(swigCPtr, (int)type), true)) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }
  }

  public virtual int[] getChannelList() {
    using (IntVector ret = new IntVector(TTPINVOKE.TimeTaggerSwigImpl_getChannelList__SWIG_1(swigCPtr), true)) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }
  }

  public virtual void setHardwareBufferSize(int size) {
    TTPINVOKE.TimeTaggerSwigImpl_setHardwareBufferSize(swigCPtr, size);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getHardwareBufferSize() {
    int ret = TTPINVOKE.TimeTaggerSwigImpl_getHardwareBufferSize(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getPsPerClock() {
    long ret = TTPINVOKE.TimeTaggerSwigImpl_getPsPerClock(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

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

  public virtual void setTestSignal(int channel, bool enabled) {
    TTPINVOKE.TimeTaggerSwigImpl_setTestSignal__SWIG_0(swigCPtr, channel, enabled);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The whole channel list goes to native code in one call, rather than one call per channel as
  /// with the int overload.
  /// </summary>
  public virtual void setTestSignal(int[] channel, bool enabled) {
    TTPINVOKE.TimeTaggerSwigImpl_setTestSignal__SWIG_1(swigCPtr, IntVector.getCPtr(channel), enabled);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getTestSignal(int channel) {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_getTestSignal(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTestSignalDivider(int divider) {
    TTPINVOKE.TimeTaggerSwigImpl_setTestSignalDivider(swigCPtr, divider);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getTestSignalDivider() {
    int ret = TTPINVOKE.TimeTaggerSwigImpl_getTestSignalDivider(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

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

  public virtual void disableLEDs(bool disabled) {
    TTPINVOKE.TimeTaggerSwigImpl_disableLEDs(swigCPtr, disabled);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setLED(uint bitmask) {
    TTPINVOKE.TimeTaggerSwigImpl_setLED(swigCPtr, bitmask);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSoundFrequency(uint freq_hz) {
    TTPINVOKE.TimeTaggerSwigImpl_setSoundFrequency(swigCPtr, freq_hz);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setTimeTaggerNetworkStreamCompression(bool active) {
    TTPINVOKE.TimeTaggerSwigImpl_setTimeTaggerNetworkStreamCompression(swigCPtr, active);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setInternalClockTrim(double frequency_offset_ppm) {
    TTPINVOKE.TimeTaggerSwigImpl_setInternalClockTrim(swigCPtr, frequency_offset_ppm);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getInternalClockTrim() {
    double ret = TTPINVOKE.TimeTaggerSwigImpl_getInternalClockTrim(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
