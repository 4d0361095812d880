namespace ElriVik.TimeTagger {
  using System;
  
  /**
  Phase noise data object
  */
  public class PhaseNoiseData : IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// When cMemoryOwn is false the native object belongs elsewhere, and Dispose only zeroes the
    /// handle.
    /// </summary>
    internal PhaseNoiseData(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(PhaseNoiseData obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Transfers ownership: throws if not owned, otherwise clears the flag and disposes, leaving
    /// the returned handle as the only reference. Null yields a zero handle.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef swigRelease(PhaseNoiseData obj) {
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

    ~PhaseNoiseData() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // The native memory is already freed here, so the finalizer has nothing left to do.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means already disposed, so repeated calls do nothing.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TTPINVOKE.delete_PhaseNoiseData(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
      }
    }

    // <summary>
    // Get data.
    // </summary>
    public unsafe Double[] getPhaseNoise() {
      // Copies the native array into a new managed array, then frees the temporary. The length
      // comes from dimension 0 of the native array.
      DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.PhaseNoiseData_getPhaseNoise(swigCPtr), true);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      Double[] ret = new Double[tmp.getSize(0)];
      // Pinning stops the array from moving while native code writes into it. For an empty array
      // the pointer passed is zero.
      fixed (Double* __retptr = ret) 
        tmp.get(new IntPtr(__retptr));
      tmp.Dispose();
      return ret;
    }

    // <summary>
    // Compute integrated jitter
    // </summary>
    public double getIntegratedJitter(double lower_bound, double upper_bound) {
      double ret = TTPINVOKE.PhaseNoiseData_getIntegratedJitter__SWIG_0(swigCPtr, lower_bound, upper_bound);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Bounds omitted by this overload and the next are left to the native overloads.
    /// </summary>
    public double getIntegratedJitter(double lower_bound) {
      double ret = TTPINVOKE.PhaseNoiseData_getIntegratedJitter__SWIG_1(swigCPtr, lower_bound);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getIntegratedJitter() {
      double ret = TTPINVOKE.PhaseNoiseData_getIntegratedJitter__SWIG_2(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    // <summary>
    // Return the phase noise offset frequencies.
    // </summary>
    public unsafe Double[] getOffset() {
      DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.PhaseNoiseData_getOffset(swigCPtr), true);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      Double[] ret = new Double[tmp.getSize(0)];
      fixed (Double* __retptr = ret) 
        tmp.get(new IntPtr(__retptr));
      tmp.Dispose();
      return ret;
    }

    // <summary>
    // Returns the number of averaged sequences.
    // </summary>
    public unsafe UInt64[] getAveragedSequences() {
      // Copied the same way as getPhaseNoise, into 64-bit unsigned counts.
      ULongLongArray1 tmp = new ULongLongArray1(TTPINVOKE.PhaseNoiseData_getAveragedSequences(swigCPtr), true);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      UInt64[] ret = new UInt64[tmp.getSize(0)];
      fixed (UInt64* __retptr = ret) 
        tmp.get(new IntPtr(__retptr));
      tmp.Dispose();
      return ret;
    }

    // <summary>
    // Returns the frequency of the reference clock.
    // </summary>
    public double getFrequency() {
      double ret = TTPINVOKE.PhaseNoiseData_getFrequency(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
