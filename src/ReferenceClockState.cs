/*
 * Wraps a native reference-clock state record whose fields are read and written one at a time
 * through TTPINVOKE accessors. The wrapper holds the native address and an ownership flag.
 * Dispose, the finalizer and swigRelease all go through Dispose(bool), which deletes the native
 * record only when it is owned and then zeroes the handle. Each accessor checks for a pending
 * native exception right after its call, so an error recorded during a get or set becomes a
 * managed throw before any value is returned.
 */
namespace ElriVik.TimeTagger {
  using System;
  
  /*  Internal state of the reference clock  
  */
  public partial class ReferenceClockState : IDisposable {
    /// <summary>
    /// This is zero once the wrapper is disposed or released, and the HandleRef keeps this wrapper
    /// reachable while native calls use the address.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// Only internal code builds these wrappers, and passing true for cMemoryOwn makes this wrapper
    /// responsible for deleting the native record.
    /// </summary>
    internal ReferenceClockState(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static System.Runtime.InteropServices.HandleRef swigRelease(ReferenceClockState obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
        // Ownership is cleared first so that the following Dispose only zeroes the handle, which
        // leaves the record alive for the caller that receives ptr.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// This is reached only when Dispose was not called, because Dispose suppresses finalization.
    /// </summary>
    ~ReferenceClockState() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock keeps a concurrent Dispose and the finalizer from both reaching the delete.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is dropped before the delete so that the native record is deleted at most
            // once.
            swigCMemOwn = false;
            TTPINVOKE.delete_ReferenceClockState(swigCPtr);
          }
          // Zeroing the handle turns later Dispose calls into no-ops and sends a zero handle to
          // any later accessor.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
      }
    }
    
    /**  
     Clock period
    */  
    public long clock_period {  
      // Each set writes straight into the native record and nothing is cached in the wrapper, so a
      // later get returns whatever the native side holds.
      set {
        TTPINVOKE.ReferenceClockState_clock_period_set(swigCPtr, value);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        long ret = TTPINVOKE.ReferenceClockState_clock_period_get(swigCPtr);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /**  
     Channel number of the clock
    */  
    public int clock_channel {  
      set {
        TTPINVOKE.ReferenceClockState_clock_channel_set(swigCPtr, value);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = TTPINVOKE.ReferenceClockState_clock_channel_get(swigCPtr);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /**  
     Channel number where synchronization occurred
    */  
    public int synchronization_channel {  
      set {
        TTPINVOKE.ReferenceClockState_synchronization_channel_set(swigCPtr, value);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = TTPINVOKE.ReferenceClockState_synchronization_channel_get(swigCPtr);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// This uses the same pass-through accessors as the fields above, but carries the value as a
    /// double.
    /// </summary>
    public double averaging_periods {  
      set {
        TTPINVOKE.ReferenceClockState_averaging_periods_set(swigCPtr, value);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = TTPINVOKE.ReferenceClockState_averaging_periods_get(swigCPtr);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /**  
     Timestamp of clock that coincided with synchronization  
    */  
    public long synchronization_offset {  
      set {
        TTPINVOKE.ReferenceClockState_synchronization_offset_set(swigCPtr, value);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        long ret = TTPINVOKE.ReferenceClockState_synchronization_offset_get(swigCPtr);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /**  
     Divide down the ideal clock by this factor.  
    */  
    public int event_divider {  
      // The value is passed to native code as it is, with no range check here, so a zero or
      // negative divider reaches the native side unchanged.
      set {
        TTPINVOKE.ReferenceClockState_event_divider_set(swigCPtr, value);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = TTPINVOKE.ReferenceClockState_event_divider_get(swigCPtr);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /**  
     Whether the clock is locked.  
    */  
    public bool is_locked {  
      // This flag and is_synchronized are stored booleans that are read and written through their
      // own native accessors.
      set {
        TTPINVOKE.ReferenceClockState_is_locked_set(swigCPtr, value);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = TTPINVOKE.ReferenceClockState_is_locked_get(swigCPtr);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /**  
     Whether the clock is synchronized.  
    */  
    public bool is_synchronized {  
      set {
        TTPINVOKE.ReferenceClockState_is_synchronized_set(swigCPtr, value);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = TTPINVOKE.ReferenceClockState_is_synchronized_get(swigCPtr);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /// <summary>
    /// The count is carried as a uint, and the setter can write any value, including zero.
    /// </summary>
    public uint error_counter {  
      set {
        TTPINVOKE.ReferenceClockState_error_counter_set(swigCPtr, value);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = TTPINVOKE.ReferenceClockState_error_counter_get(swigCPtr);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    /**  
     Phase error estimation
    */  
    public double phase_error_estimation {  
      // As with every other accessor, the getter throws a pending native error before returning,
      // so a failed read never yields a value.
      set {
        TTPINVOKE.ReferenceClockState_phase_error_estimation_set(swigCPtr, value);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = TTPINVOKE.ReferenceClockState_phase_error_estimation_get(swigCPtr);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
  }
}
