namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native object through swigCPtr. swigCMemOwn decides whether disposing it deletes that
/// object or only forgets the pointer.
/// </summary>
public class FrequencyStabilityData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FrequencyStabilityData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so it can be passed to native calls as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(FrequencyStabilityData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to the caller. Ownership is dropped before Dispose, so Dispose
  /// only clears the handle and never deletes the object whose pointer is returned.
  /// </summary>
  internal static HandleRef swigRelease(FrequencyStabilityData obj) {
    if (obj != null) {
      // A borrowed object cannot be handed over, because this wrapper never had the right to
      // delete it.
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

  /// <summary>
  /// Runs only when Dispose was not called, since Dispose suppresses finalization.
  /// </summary>
  ~FrequencyStabilityData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two threads from disposing at once and deleting the native object twice.
    lock(this) {
      // A zero handle means the object was already disposed or released, so repeated calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so no later path can delete the same object
          // again.
          swigCMemOwn = false;
          TTPINVOKE.delete_FrequencyStabilityData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double[] getTau() {
    // The native call returns a separate array copy, and passing true makes tmp responsible for
    // freeing it.
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getTau(swigCPtr), true);
    // Native errors are stored rather than thrown across the boundary. They must be rethrown here,
    // before tmp is read.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    // A zero-length native array gives an empty managed array, not null.
    double[] ret = new double[tmp.getSize(0)];
    // The managed array stays pinned while native code copies getSize(0) values into it. Without
    // pinning, the GC could move it during the copy.
    unsafe{fixed(double *iptr = ret) {tmp.get(new IntPtr(iptr));}}
    // Frees the native copy. The returned array does not depend on it.
    tmp.Dispose();
    return ret;
  }

  public double[] getADEV() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getADEV(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[tmp.getSize(0)];
    unsafe{fixed(double *iptr = ret) {tmp.get(new IntPtr(iptr));}}
    tmp.Dispose();
    return ret;
  }

  public double[] getMDEV() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getMDEV(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[tmp.getSize(0)];
    unsafe{fixed(double *iptr = ret) {tmp.get(new IntPtr(iptr));}}
    tmp.Dispose();
    return ret;
  }

  public double[] getHDEV() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getHDEV(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[tmp.getSize(0)];
    unsafe{fixed(double *iptr = ret) {tmp.get(new IntPtr(iptr));}}
    tmp.Dispose();
    return ret;
  }

  public double[] getSTDD() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getSTDD(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[tmp.getSize(0)];
    unsafe{fixed(double *iptr = ret) {tmp.get(new IntPtr(iptr));}}
    tmp.Dispose();
    return ret;
  }

  public double[] getADEVScaled() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getADEVScaled(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[tmp.getSize(0)];
    unsafe{fixed(double *iptr = ret) {tmp.get(new IntPtr(iptr));}}
    tmp.Dispose();
    return ret;
  }

  public double[] getTDEV() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getTDEV(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[tmp.getSize(0)];
    unsafe{fixed(double *iptr = ret) {tmp.get(new IntPtr(iptr));}}
    tmp.Dispose();
    return ret;
  }

  public double[] getHDEVScaled() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getHDEVScaled(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[tmp.getSize(0)];
    unsafe{fixed(double *iptr = ret) {tmp.get(new IntPtr(iptr));}}
    tmp.Dispose();
    return ret;
  }

  public double[] getTraceIndex() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getTraceIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[tmp.getSize(0)];
    unsafe{fixed(double *iptr = ret) {tmp.get(new IntPtr(iptr));}}
    tmp.Dispose();
    return ret;
  }

  public double[] getTracePhase() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getTracePhase(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[tmp.getSize(0)];
    unsafe{fixed(double *iptr = ret) {tmp.get(new IntPtr(iptr));}}
    tmp.Dispose();
    return ret;
  }

  public double[] getTraceFrequency() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getTraceFrequency(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[tmp.getSize(0)];
    unsafe{fixed(double *iptr = ret) {tmp.get(new IntPtr(iptr));}}
    tmp.Dispose();
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry point with input_frequency. The parameterless overload below
  /// calls another entry point without it.
  /// </summary>
  public double[] getTraceFrequencyAbsolute(double input_frequency) {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getTraceFrequencyAbsolute__SWIG_0(swigCPtr, input_frequency), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[tmp.getSize(0)];
    unsafe{fixed(double *iptr = ret) {tmp.get(new IntPtr(iptr));}}
    tmp.Dispose();
    return ret;
  }

  public double[] getTraceFrequencyAbsolute() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getTraceFrequencyAbsolute__SWIG_1(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[tmp.getSize(0)];
    unsafe{fixed(double *iptr = ret) {tmp.get(new IntPtr(iptr));}}
    tmp.Dispose();
    return ret;
  }

}

}
