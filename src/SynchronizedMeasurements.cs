/*
 * Wraps a native group bound to one tagger, through which measurements that have been registered
 * with it are started, started for a set duration, stopped, cleared and waited on together.
 * registerMeasurement and unregisterMeasurement change membership and pass each measurement's
 * base-class pointer. The wrapper owns the native group it creates and frees it in Dispose or the
 * finalizer. getTagger instead hands back a wrapper that does not own the tagger. Every call
 * checks the pending native exception right after the native call returns.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>
/// This class holds the configured Time-Tagger and provides control functionality </para>
/// <para>on all the</para>
/// <para>registered measurements</para>
/// <para>It is necessary to register all the measurements with this class instance.</para>
/// </summary>
/// <remarks>
/// <para>
/// This class holds the configured Time-Tagger and provides control functionality </para>
/// <para>on all the</para>
/// <para>registered measurements</para>
/// <para>It is necessary to register all the measurements with this class instance.</para>
/// </remarks>
public class SynchronizedMeasurements : IDisposable {
  /// <summary>
  /// Pointer to the native group. Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native group. The public constructor sets it and
  /// Dispose or swigRelease clears it.
  /// </summary>
  protected bool swigCMemOwn;

  internal SynchronizedMeasurements(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SynchronizedMeasurements obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the group pointer to the caller. The flag is cleared first, so Dispose does not delete
  /// what is handed over.
  /// </summary>
  internal static HandleRef swigRelease(SynchronizedMeasurements obj) {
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

  ~SynchronizedMeasurements() {
    Dispose(false);
  }

  /// <summary>
  /// Release all resources used by this <see cref="T:ElriVik.TimeTagger.SynchronizedMeasurements" />.
  /// </summary>
  /// <remarks>
  /// Call <see cref="O:ElriVik.TimeTagger.SynchronizedMeasurements.Dispose" /> when you are finished using the <see cref="T:ElriVik.TimeTagger.SynchronizedMeasurements" />. The <see cref="O:ElriVik.TimeTagger.SynchronizedMeasurements.Dispose" /> method leaves the
  /// <see cref="T:ElriVik.TimeTagger.SynchronizedMeasurements" /> in an unusable state. After calling
  /// <see cref="O:ElriVik.TimeTagger.SynchronizedMeasurements.Dispose" />, you must release all references to the
  /// <see cref="T:ElriVik.TimeTagger.SynchronizedMeasurements" /> so the garbage collector can reclaim the memory that
  /// the <see cref="T:ElriVik.TimeTagger.SynchronizedMeasurements" /> was occupying.
  /// </remarks>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle test makes a second call do nothing. The disposing argument is not read.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_SynchronizedMeasurements(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null tagger is sent to the native constructor as a zero handle, and GetInterfaceCPtr
  /// supplies the pointer otherwise.
  /// </summary>
  public SynchronizedMeasurements(TimeTaggerBase tagger) : this(TTPINVOKE.new_SynchronizedMeasurements(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr()), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public TimeTaggerBase getTagger() {
    IntPtr cPtr = TTPINVOKE.SynchronizedMeasurements_getTagger(swigCPtr);
    // The tagger wrapper is made with ownership false, so disposing it never deletes the tagger
    // the group uses. A zero pointer yields null.
    TimeTaggerBaseSwigImpl ret = (cPtr == IntPtr.Zero) ? null : new TimeTaggerBaseSwigImpl(cPtr, false);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void start() {
    TTPINVOKE.SynchronizedMeasurements_start(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// capture_duration and clear are forwarded unchanged.
  /// </summary>
  public void startFor(long capture_duration, bool clear) {
    TTPINVOKE.SynchronizedMeasurements_startFor__SWIG_0(swigCPtr, capture_duration, clear);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void startFor(long capture_duration) {
    // Leaves out clear and calls a separate native entry that takes only the duration.
    TTPINVOKE.SynchronizedMeasurements_startFor__SWIG_1(swigCPtr, capture_duration);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void stop() {
    TTPINVOKE.SynchronizedMeasurements_stop(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    TTPINVOKE.SynchronizedMeasurements_clear(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool waitUntilFinished(long timeout) {
    // Returns the native result. The timeout is forwarded unchanged.
    bool ret = TTPINVOKE.SynchronizedMeasurements_waitUntilFinished__SWIG_0(swigCPtr, timeout);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool waitUntilFinished() {
    // Calls a separate native entry that takes no timeout.
    bool ret = TTPINVOKE.SynchronizedMeasurements_waitUntilFinished__SWIG_1(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isRunning() {
    bool ret = TTPINVOKE.SynchronizedMeasurements_isRunning(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void registerMeasurement(IteratorBase measurement) {
    // Passes the pointer from IteratorBase.getCPtr, so any IteratorBase such as StartStop can join
    // the group.
    TTPINVOKE.SynchronizedMeasurements_registerMeasurement(swigCPtr, IteratorBase.getCPtr(measurement));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterMeasurement(IteratorBase measurement) {
    // Uses the same IteratorBase pointer as registration to name the measurement to remove.
    TTPINVOKE.SynchronizedMeasurements_unregisterMeasurement(swigCPtr, IteratorBase.getCPtr(measurement));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
