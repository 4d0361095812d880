namespace ElriVik.TimeTagger {
  using System;
  /**
   Pulse per second monitor data object.
  */
  public class PulsePerSecondData : IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Only an owning wrapper deletes the native object. A non-owning one just drops its handle on
    /// Dispose.
    /// </summary>
    internal PulsePerSecondData(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(PulsePerSecondData obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Transfers ownership and throws if not owned. After the call this wrapper is disposed and its
    /// handle is zero.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef swigRelease(PulsePerSecondData obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
    }

    ~PulsePerSecondData() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // Repeated Dispose calls do nothing once the handle is zero.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TTPINVOKE.delete_PulsePerSecondData(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
      }
    }

    // <summary>
    // Get indices of input pulses w.r.t. reference pulse
    // </summary>
    public unsafe Int64[] getIndices() {
      // Each getter returns a fresh managed copy. Later native changes never show up in an array
      // already returned.
      LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.PulsePerSecondData_getIndices(swigCPtr), true);
       if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      Int64[] ret = new Int64[tmp.getSize(0)];
      // Pinned so the native copy writes into stable memory. An empty array passes a zero pointer.
      fixed (Int64* __retptr = ret) 
        tmp.get(new IntPtr(__retptr));
      tmp.Dispose();
      return ret;
    }

    // <summary>
    // Get offset between reference and input pulses
    // </summary>
    public unsafe Double[] getReferenceOffsets() {
      DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.PulsePerSecondData_getReferenceOffsets(swigCPtr), true);
       if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      Double[] ret = new Double[tmp.getSize(0)];
      fixed (Double* __retptr = ret) 
        tmp.get(new IntPtr(__retptr));
      tmp.Dispose();
      return ret;
    }

    // <summary>
    // Get UTC seconds of input pulses
    // </summary>
    public unsafe Double[] getUtcSeconds() {
      DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.PulsePerSecondData_getUtcSeconds(swigCPtr), true);
       if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      Double[] ret = new Double[tmp.getSize(0)];
      fixed (Double* __retptr = ret) 
        tmp.get(new IntPtr(__retptr));
      tmp.Dispose();
      return ret;
    }

    // <summary>
    // Get UTC date strings of input pulses
    // </summary>
    public String[] getUtcDates() {
      // The conversion to String[] is done by StringVector's explicit operator.
      StringVector tmp = new StringVector(TTPINVOKE.PulsePerSecondData_getUtcDates(swigCPtr), true);
       if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return (String[])tmp;
    }

    // <summary>
    // Get status of input pulses
    // </summary>
    public unsafe Boolean[] getStatus() {
      BoolArray1 tmp = new BoolArray1(TTPINVOKE.PulsePerSecondData_getStatus(swigCPtr), true);
       if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      Boolean[] ret = new Boolean[tmp.getSize(0)];
      // bool arrays are pinned and filled the same way as the numeric ones.
      fixed (Boolean* __retptr = ret) 
        tmp.get(new IntPtr(__retptr));
      tmp.Dispose();
      return ret;
    }

    // Get number of pulses recorded
    public uint size {
      get {
        // Read from native memory on every access, never cached.
        uint ret = TTPINVOKE.PulsePerSecondData_size_get(swigCPtr);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
  }
}
