namespace ElriVik.TimeTagger {
    using System;
    using System.Runtime.InteropServices;

/// <summary>
/// Mutable native record of reference-clock settings and status; every property reads or writes the
/// native field directly, so values set here are visible to any native code holding the same
/// object.
/// </summary>
public partial class ReferenceClockState : IDisposable {
  protected bool swigCMemOwn;

  internal static HandleRef getCPtr(ReferenceClockState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public int ideal_clock_channel { 
    set {
      TTPINVOKE.ReferenceClockState_ideal_clock_channel_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TTPINVOKE.ReferenceClockState_ideal_clock_channel_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The flags below, like the numeric fields, have setters, so managed code can overwrite status
  /// values such as is_locked; nothing here validates the new value.
  /// </summary>
  public bool enabled { 
    set {
      TTPINVOKE.ReferenceClockState_enabled_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TTPINVOKE.ReferenceClockState_enabled_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public long last_ideal_clock_event { 
    set {
      TTPINVOKE.ReferenceClockState_last_ideal_clock_event_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      long ret = TTPINVOKE.ReferenceClockState_last_ideal_clock_event_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double period_error { 
    set {
      TTPINVOKE.ReferenceClockState_period_error_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TTPINVOKE.ReferenceClockState_period_error_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record owned by this wrapper; its initial field values come from native
  /// code.
  /// </summary>
  public ReferenceClockState() : this(TTPINVOKE.new_ReferenceClockState(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
