/*
 * Wraps a native record of a software clock's lock loop and forwards every property read and write
 * to that record through TTPINVOKE, so no value is kept on the managed side. The wrapper holds a
 * native pointer and an ownership flag. Dispose and the finalizer share one path that deletes the
 * native record only when the flag is set. swigRelease clears the flag so a caller can take the
 * pointer without it being deleted. After each native call the pending-exception slot is checked,
 * so a native error is thrown on the calling thread right after that call.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Internal state of the clock phase locked loop (to be used for debug purpose only).
/// </summary>
public class SoftwareClockState : IDisposable {
  /// <summary>
  /// Pointer to the native record, wrapped together with this instance so the wrapper stays
  /// reachable while a native call runs. Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native record. Dispose and swigRelease clear it, so
  /// the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when another native call hands back a record pointer. cMemoryOwn decides whether
  /// disposing this wrapper deletes that record.
  /// </summary>
  internal SoftwareClockState(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so callers can pass a missing object to native code
  /// without their own null check.
  /// </summary>
  internal static HandleRef getCPtr(SoftwareClockState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership to the caller. The flag is cleared before Dispose runs, so Dispose drops the
  /// handle without deleting the record and the returned pointer still refers to a live object. A
  /// wrapper that never owned its record cannot give ownership away, so it throws. A null argument
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(SoftwareClockState obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose, because Dispose overwrites swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only for wrappers that were never disposed, and still frees an owned native record.
  /// </summary>
  ~SoftwareClockState() {
    Dispose(false);
  }

  /// <summary>
  /// Release all resources used by this <see cref="T:ElriVik.TimeTagger.SoftwareClockState" />.
  /// </summary>
  /// <remarks>
  /// <para>
  /// Internal state of the clock phase locked loop (to be used for debug purpose only).
  /// </para>
  /// <para>
  /// Call <see cref="O:ElriVik.TimeTagger.SoftwareClockState.Dispose" /> when you are finished using the <see cref="T:ElriVik.TimeTagger.SoftwareClockState" />. The <see cref="O:ElriVik.TimeTagger.SoftwareClockState.Dispose" /> method leaves the
  /// <see cref="T:ElriVik.TimeTagger.SoftwareClockState" /> in an unusable state. After calling
  /// <see cref="O:ElriVik.TimeTagger.SoftwareClockState.Dispose" />, you must release all references to the
  /// <see cref="T:ElriVik.TimeTagger.SoftwareClockState" /> so the garbage collector can reclaim the memory that
  /// the <see cref="T:ElriVik.TimeTagger.SoftwareClockState" /> was occupying.
  /// </para>
  /// </remarks>
  public void Dispose() {
    Dispose(true);
    // Stops the finalizer from running a second, empty dispose pass after the native record is
    // already freed.
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle test make repeated calls harmless: a second call finds a zero
  /// handle and does nothing. The disposing argument is not read, so owned native memory is freed
  /// on both the explicit path and the finalizer path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so no later call on this wrapper can reach the
          // delete again.
          swigCMemOwn = false;
          TTPINVOKE.delete_SoftwareClockState(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned. This marks the wrapper as
        // disposed even when it only borrowed the pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Current estimation of the period of the PLL.
  /// </summary>
  public long clock_period {
    set {
      // The value goes straight into the native field. The getter reads it back from native code
      // instead of from a managed copy.
      TTPINVOKE.SoftwareClockState_clock_period_set(swigCPtr, value);
      // A native failure is stored as pending instead of crossing the native boundary. This check
      // rethrows it here, right after the call that caused it.
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      long ret = TTPINVOKE.SoftwareClockState_clock_period_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Channel number of the input signal.
  /// </summary>
  public int input_channel {
    set {
      TTPINVOKE.SoftwareClockState_input_channel_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TTPINVOKE.SoftwareClockState_input_channel_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Channel number of the ideal clock output used to implement the frequency source.
  /// </summary>
  public int ideal_clock_channel {
    set {
      TTPINVOKE.SoftwareClockState_ideal_clock_channel_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TTPINVOKE.SoftwareClockState_ideal_clock_channel_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Number of periods used to estimate the phase error
  /// </summary>
  public double averaging_periods {
    set {
      TTPINVOKE.SoftwareClockState_averaging_periods_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TTPINVOKE.SoftwareClockState_averaging_periods_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Indicates if the software clock is enabled.
  /// </summary>
  public bool enabled {
    set {
      TTPINVOKE.SoftwareClockState_enabled_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TTPINVOKE.SoftwareClockState_enabled_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Is the phase locked loop locked to the signal on the configured input channnel?
  /// </summary>
  public bool is_locked {
    set {
      TTPINVOKE.SoftwareClockState_is_locked_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TTPINVOKE.SoftwareClockState_is_locked_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The error counter is incremented for every unlock.
  /// </summary>
  public uint error_counter {
    // Unsigned on the managed side, so a negative count cannot be passed through this property.
    set {
      TTPINVOKE.SoftwareClockState_error_counter_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = TTPINVOKE.SoftwareClockState_error_counter_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Timestamp of the last ideal clock event.
  /// </summary>
  public long last_ideal_clock_event {
    set {
      TTPINVOKE.SoftwareClockState_last_ideal_clock_event_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      long ret = TTPINVOKE.SoftwareClockState_last_ideal_clock_event_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Last estimation of the period error between the ideal clock and the input signal in seconds.
  /// </summary>
  public double period_error {
    set {
      TTPINVOKE.SoftwareClockState_period_error_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TTPINVOKE.SoftwareClockState_period_error_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Last estimation of the phase error between the ideal clock and the input signal in seconds.
  /// </summary>
  public double phase_error_estimation {
    set {
      TTPINVOKE.SoftwareClockState_phase_error_estimation_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TTPINVOKE.SoftwareClockState_phase_error_estimation_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a fresh native record and owns it, so Dispose or the finalizer deletes it. The chained
  /// constructor stores the pointer before the pending-exception check runs.
  /// </summary>
  public SoftwareClockState() : this(TTPINVOKE.new_SoftwareClockState(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
