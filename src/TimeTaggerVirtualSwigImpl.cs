/*
 * Wraps one native virtual time tagger object in a managed class and forwards every call to a
 * TTPINVOKE entry point, passing the stored native pointer. The shared state is the swigCPtr
 * handle and the swigCMemOwn flag: the constructor sets both, Dispose or the finalizer deletes the
 * native object only when it is owned, and swigRelease hands the pointer out while giving up
 * ownership. After each native call, a method checks TTPINVOKE.SWIGPendingException and rethrows
 * any error the native side recorded before returning. Native vectors come back wrapped as owning
 * IntVector, LongLongVector or ULongLongVector objects and are cast to managed arrays. Three
 * explicit GetInterfaceCPtr methods supply the native pointer for each implemented interface.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {
/// <summary>
/// Implements TimeTaggerVirtual, TimeTaggerBase and TimeTaggerSource by forwarding to a single
/// native object. No member keeps managed copies of settings, so every getter reads its value from
/// native code.
/// </summary>
public class TimeTaggerVirtualSwigImpl : TimeTaggerVirtual, TimeTaggerBase, IDisposable, TimeTaggerSource {
  /// <summary>
  /// Native pointer paired with this wrapper, so the garbage collector keeps the wrapper alive
  /// until a P/Invoke call that uses it returns. Dispose and swigRelease reset it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose and swigRelease clear it, so the
  /// delete happens at most once. It is protected, so subclasses can read or change ownership.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal, so only binding code builds wrappers from raw pointers. cMemoryOwn decides whether
  /// this wrapper's Dispose deletes the object. Passing true for a pointer that another wrapper
  /// also owns would delete it twice.
  /// </summary>
  internal TimeTaggerVirtualSwigImpl(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets binding code pass a wrapper that may be null to native calls. Null maps to a zero handle
  /// instead of throwing, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(TimeTaggerVirtualSwigImpl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership of the native object to the caller and leaves this wrapper with a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(TimeTaggerVirtualSwigImpl obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away. A borrowed pointer throws
      // ApplicationException and leaves the wrapper unchanged.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose zeroes the field, otherwise the caller would get a
      // zero handle back.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose skip the native delete and only zero
      // the handle. The returned pointer therefore stays valid, and the caller is now responsible
      // for it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // Null input yields a zero handle rather than an exception, matching getCPtr.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only for wrappers that were never disposed. It passes false, but Dispose(bool) does the
  /// same work whatever the argument.
  /// </summary>
  ~TimeTaggerVirtualSwigImpl() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already freed, so a later finalizer run would only repeat a no-op.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on the wrapper itself so that concurrent Dispose calls check and clear the handle one
    // at a time.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeated calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so even if the native delete throws, a
          // later Dispose will not try to delete again.
          swigCMemOwn = false;
          TTPINVOKE.delete_TimeTaggerVirtualSwigImpl(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a borrowed wrapper
        // also stops referring to it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each interface implementation asks native code for the pointer to the matching interface part
  /// of the same object instead of reusing swigCPtr. The new HandleRef keeps this wrapper alive
  /// during use but owns nothing, so disposing it is never needed.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef TimeTaggerVirtual.GetInterfaceCPtr() {
    return new HandleRef(this, TTPINVOKE.TimeTaggerVirtualSwigImpl_TimeTaggerVirtual_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// Same pattern for TimeTaggerBase, through its own native entry point.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef TimeTaggerBase.GetInterfaceCPtr() {
    return new HandleRef(this, TTPINVOKE.TimeTaggerVirtualSwigImpl_TimeTaggerBase_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// Same pattern for TimeTaggerSource, through its own native entry point.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef TimeTaggerSource.GetInterfaceCPtr() {
    return new HandleRef(this, TTPINVOKE.TimeTaggerVirtualSwigImpl_TimeTaggerSource_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// The native vector is wrapped with ownership true, so that wrapper is responsible for freeing
  /// it, and is then turned into ulong[] by the vector type's cast.
  /// </summary>
  public virtual ulong[] run(double speed) {
    ULongLongVector ret = new ULongLongVector(TTPINVOKE.TimeTaggerVirtualSwigImpl_run__SWIG_0(swigCPtr, speed), true);
    // Native code reports errors by setting a pending exception rather than throwing across the
    // boundary. Checking it right after the call turns the error into a managed throw before any
    // result is returned, and every member below repeats this step.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (ulong[])ret;
  }

  /// <summary>
  /// The overload without speed calls a separate native entry point, so the value used when speed
  /// is omitted is decided in native code, not here.
  /// </summary>
  public virtual ulong[] run() {
    ULongLongVector ret = new ULongLongVector(TTPINVOKE.TimeTaggerVirtualSwigImpl_run__SWIG_1(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (ulong[])ret;
  }

  /// <summary>
  /// Forwards file, begin, duration and queue unchanged, with no managed checks on the path or the
  /// ranges, and returns the native ulong result as is.
  /// </summary>
  public virtual ulong replay(string file, long begin, long duration, bool queue) {
    ulong ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_replay__SWIG_0(swigCPtr, file, begin, duration, queue);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each shorter replay overload calls its own numbered entry point instead of filling in managed
  /// defaults. Changing a default therefore means changing native code.
  /// </summary>
  public virtual ulong replay(string file, long begin, long duration) {
    ulong ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_replay__SWIG_1(swigCPtr, file, begin, duration);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong replay(string file, long begin) {
    ulong ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_replay__SWIG_2(swigCPtr, file, begin);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong replay(string file) {
    ulong ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_replay__SWIG_3(swigCPtr, file);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void stop() {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_stop(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as replay: all arguments pass straight through, and clear is only set from managed
  /// code in this full form.
  /// </summary>
  public virtual ulong appendFile(string filename, long begin, long duration, bool clear) {
    ulong ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_appendFile__SWIG_0(swigCPtr, filename, begin, duration, clear);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shorter appendFile overloads drop trailing parameters one at a time, each through its own
  /// entry point.
  /// </summary>
  public virtual ulong appendFile(string filename, long begin, long duration) {
    ulong ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_appendFile__SWIG_1(swigCPtr, filename, begin, duration);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong appendFile(string filename, long begin) {
    ulong ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_appendFile__SWIG_2(swigCPtr, filename, begin);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong appendFile(string filename) {
    ulong ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_appendFile__SWIG_3(swigCPtr, filename);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual, unlike most members here, so subclasses cannot override it. The bool result comes
  /// from native code unchanged.
  /// </summary>
  public bool waitForCompletion(ulong ID, long timeout) {
    bool ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_waitForCompletion__SWIG_0(swigCPtr, ID, timeout);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without timeout, the native side picks the waiting behaviour.
  /// </summary>
  public bool waitForCompletion(ulong ID) {
    bool ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_waitForCompletion__SWIG_1(swigCPtr, ID);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No ID is passed at all; the entry point receives only the object pointer.
  /// </summary>
  public bool waitForCompletion() {
    bool ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_waitForCompletion__SWIG_2(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual counterpart with the same ID and timeout overload set as waitForCompletion, each
  /// overload reaching a distinct native entry point.
  /// </summary>
  public virtual bool waitUntilFinished(ulong ID, long timeout) {
    bool ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_waitUntilFinished__SWIG_0(swigCPtr, ID, timeout);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool waitUntilFinished(ulong ID) {
    bool ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_waitUntilFinished__SWIG_1(swigCPtr, ID);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool waitUntilFinished() {
    bool ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_waitUntilFinished__SWIG_2(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Speed reaches native code without a managed range check. getReplaySpeed reads it back from
  /// native code, so the value returned is whatever native code stored.
  /// </summary>
  public virtual void setReplaySpeed(double speed) {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_setReplaySpeed(swigCPtr, speed);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getReplaySpeed() {
    double ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_getReplaySpeed(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void reset() {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_reset(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native vector is owned by its wrapper, then cast to int[] for the caller.
  /// </summary>
  public virtual int[] getChannelList() {
    IntVector ret = new IntVector(TTPINVOKE.TimeTaggerVirtualSwigImpl_getChannelList(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }

  public virtual void setTestSignal(int channel, bool enabled) {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_setTestSignal__SWIG_0(swigCPtr, channel, enabled);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The array is cast to an IntVector and only that vector's native pointer is passed. One native
  /// call handles the whole list rather than looping over the single-channel overload.
  /// </summary>
  public virtual void setTestSignal(int[] channel, bool enabled) {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_setTestSignal__SWIG_1(swigCPtr, IntVector.getCPtr((IntVector)channel), enabled);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getTestSignal(int channel) {
    bool ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_getTestSignal(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four overloads drop trailing parameters from wait_until_locked down to input_channel alone,
  /// and each maps to its own numbered entry point.
  /// </summary>
  public virtual void setSoftwareClock(int input_channel, double input_frequency, double averaging_periods, bool wait_until_locked) {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_setSoftwareClock__SWIG_0(swigCPtr, input_channel, input_frequency, averaging_periods, wait_until_locked);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSoftwareClock(int input_channel, double input_frequency, double averaging_periods) {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_setSoftwareClock__SWIG_1(swigCPtr, input_channel, input_frequency, averaging_periods);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSoftwareClock(int input_channel, double input_frequency) {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_setSoftwareClock__SWIG_2(swigCPtr, input_channel, input_frequency);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSoftwareClock(int input_channel) {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_setSoftwareClock__SWIG_3(swigCPtr, input_channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no channel; the entry point receives only the object pointer.
  /// </summary>
  public virtual void disableSoftwareClock() {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_disableSoftwareClock(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped with ownership true, so the returned SoftwareClockState is responsible
  /// for the native state object it holds.
  /// </summary>
  public virtual SoftwareClockState getSoftwareClockState() {
    SoftwareClockState ret = new SoftwareClockState(TTPINVOKE.TimeTaggerVirtualSwigImpl_getSoftwareClockState(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// alloc_fence is forwarded unchanged. The overload without it leaves that choice to native code.
  /// </summary>
  public virtual uint getFence(bool alloc_fence) {
    uint ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_getFence__SWIG_0(swigCPtr, alloc_fence);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getFence() {
    uint ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_getFence__SWIG_1(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both fence and timeout are forwarded, and the bool result comes back unchanged. The
  /// single-argument overload uses a separate entry point.
  /// </summary>
  public virtual bool waitForFence(uint fence, long timeout) {
    bool ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_waitForFence__SWIG_0(swigCPtr, fence, timeout);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool waitForFence(uint fence) {
    bool ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_waitForFence__SWIG_1(swigCPtr, fence);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// timeout is forwarded. sync() without it calls its own entry point, so the waiting behaviour is
  /// decided in native code.
  /// </summary>
  public virtual bool sync(long timeout) {
    bool ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_sync__SWIG_0(swigCPtr, timeout);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool sync() {
    bool ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_sync__SWIG_1(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The channel number is passed in and the int result comes straight back; no mapping happens on
  /// the managed side.
  /// </summary>
  public virtual int getInvertedChannel(int channel) {
    int ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_getInvertedChannel(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isUnusedChannel(int channel) {
    bool ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_isUnusedChannel(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned string is marshalled by the TTPINVOKE declaration; this method does no parsing of
  /// it.
  /// </summary>
  public virtual string getConfiguration() {
    string ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_getConfiguration(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native int count for channel; isChannelRegistered below makes its own native call
  /// rather than deriving a bool from this value.
  /// </summary>
  public virtual int getRegistrations(int channel) {
    int ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_getRegistrations(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-virtual, like waitForCompletion, so subclasses cannot override it.
  /// </summary>
  public bool isChannelRegistered(int channel) {
    bool ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_isChannelRegistered(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setting lives only in native code; xtra_getAutoStart reads it back from there.
  /// </summary>
  public virtual void xtra_setAutoStart(bool auto_start) {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_xtra_setAutoStart(swigCPtr, auto_start);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool xtra_getAutoStart() {
    bool ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_xtra_getAutoStart(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// channel and delay are forwarded as int and long, and getInputDelay reads the value back
  /// through a separate entry point.
  /// </summary>
  public virtual void setInputDelay(int channel, long delay) {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_setInputDelay(swigCPtr, channel, delay);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual long getInputDelay(int channel) {
    long ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_getInputDelay(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The hardware and software delay pairs each use their own entry points, so setting one does not
  /// call the other from managed code.
  /// </summary>
  public virtual void setDelayHardware(int channel, long delay) {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_setDelayHardware(swigCPtr, channel, delay);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual long getDelayHardware(int channel) {
    long ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_getDelayHardware(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The range comes back as an owning LongLongVector cast to long[]; the number and order of its
  /// elements are set by native code.
  /// </summary>
  public virtual long[] getDelayHardwareRange(int channel) {
    LongLongVector ret = new LongLongVector(TTPINVOKE.TimeTaggerVirtualSwigImpl_getDelayHardwareRange(swigCPtr, channel), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (long[])ret;
  }

  public virtual void setDelaySoftware(int channel, long delay) {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_setDelaySoftware(swigCPtr, channel, delay);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual long getDelaySoftware(int channel) {
    long ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_getDelaySoftware(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the void setters around it, this returns a long from native code, so callers should use
  /// that return value instead of assuming the requested deadtime was applied.
  /// </summary>
  public virtual long setDeadtime(int channel, long deadtime) {
    long ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_setDeadtime(swigCPtr, channel, deadtime);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getDeadtime(int channel) {
    long ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_getDeadtime(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned the same way as getDelayHardwareRange: an owning vector cast to long[].
  /// </summary>
  public virtual long[] getDeadtimeRange(int channel) {
    LongLongVector ret = new LongLongVector(TTPINVOKE.TimeTaggerVirtualSwigImpl_getDeadtimeRange(swigCPtr, channel), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (long[])ret;
  }

  /// <summary>
  /// Both arrays are cast to IntVector and sent in one call, so trigger and filtered channels are
  /// always set together as a pair.
  /// </summary>
  public virtual void setConditionalFilter(int[] trigger, int[] filtered) {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_setConditionalFilter(swigCPtr, IntVector.getCPtr((IntVector)trigger), IntVector.getCPtr((IntVector)filtered));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void clearConditionalFilter() {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_clearConditionalFilter(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The trigger and filtered lists are read back through separate native calls, each wrapped with
  /// ownership and cast to int[].
  /// </summary>
  public virtual int[] getConditionalFilterTrigger() {
    IntVector ret = new IntVector(TTPINVOKE.TimeTaggerVirtualSwigImpl_getConditionalFilterTrigger(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }

  public virtual int[] getConditionalFilterFiltered() {
    IntVector ret = new IntVector(TTPINVOKE.TimeTaggerVirtualSwigImpl_getConditionalFilterFiltered(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }

  /// <summary>
  /// divider is a uint, so negative values cannot be passed; zero is not rejected here.
  /// </summary>
  public virtual void setEventDivider(int channel, uint divider) {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_setEventDivider(swigCPtr, channel, divider);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint getEventDivider(int channel) {
    uint ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_getEventDivider(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the count without changing it.
  /// </summary>
  public virtual long getOverflows() {
    long ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_getOverflows(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads and clears in one native call. Calling getOverflows and then clearOverflows makes two
  /// calls instead.
  /// </summary>
  public virtual long getOverflowsAndClear() {
    long ret = TTPINVOKE.TimeTaggerVirtualSwigImpl_getOverflowsAndClear(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void clearOverflows() {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_clearOverflows(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Six overloads drop trailing parameters from wait_until_locked back to clock_channel alone, and
  /// each maps to its own numbered entry point.
  /// </summary>
  public virtual void setReferenceClock(int clock_channel, double clock_frequency, double time_constant, int synchronization_channel, long synchronization_offset, bool wait_until_locked) {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_setReferenceClock__SWIG_0(swigCPtr, clock_channel, clock_frequency, time_constant, synchronization_channel, synchronization_offset, wait_until_locked);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setReferenceClock(int clock_channel, double clock_frequency, double time_constant, int synchronization_channel, long synchronization_offset) {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_setReferenceClock__SWIG_1(swigCPtr, clock_channel, clock_frequency, time_constant, synchronization_channel, synchronization_offset);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setReferenceClock(int clock_channel, double clock_frequency, double time_constant, int synchronization_channel) {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_setReferenceClock__SWIG_2(swigCPtr, clock_channel, clock_frequency, time_constant, synchronization_channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setReferenceClock(int clock_channel, double clock_frequency, double time_constant) {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_setReferenceClock__SWIG_3(swigCPtr, clock_channel, clock_frequency, time_constant);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setReferenceClock(int clock_channel, double clock_frequency) {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_setReferenceClock__SWIG_4(swigCPtr, clock_channel, clock_frequency);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setReferenceClock(int clock_channel) {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_setReferenceClock__SWIG_5(swigCPtr, clock_channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments; the entry point receives only the object pointer.
  /// </summary>
  public virtual void disableReferenceClock() {
    TTPINVOKE.TimeTaggerVirtualSwigImpl_disableReferenceClock(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership true, like getSoftwareClockState, so the returned ReferenceClockState
  /// is responsible for the native state object.
  /// </summary>
  public virtual ReferenceClockState getReferenceClockState() {
    ReferenceClockState ret = new ReferenceClockState(TTPINVOKE.TimeTaggerVirtualSwigImpl_getReferenceClockState(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
