/*
 * Wraps one native frequency-stability result and turns each of its series into a managed double
 * array. Every getter takes the same path: a native call returns a temporary DoubleArray1 that the
 * getter owns, and any pending native exception is rethrown. A double[] is then sized from the
 * temporary's first dimension, the temporary's get receives a pinned pointer into it, and the
 * temporary is disposed. swigCMemOwn decides whether Dispose or the finalizer deletes the native
 * object, and swigRelease hands that duty to the caller instead.
 */
namespace ElriVik.TimeTagger;
using System;
using System.Runtime.InteropServices;

public partial class FrequencyStabilityData : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected while a
  /// P/Invoke call using it is running. It is reset to a zero handle on Dispose, which turns a
  /// second Dispose into a no-op.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object itself. Dispose clears it before deleting
  /// so the delete runs once, and swigRelease refuses to transfer ownership while it is false.
  /// </summary>
  protected bool swigCMemOwn;

  internal FrequencyStabilityData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the raw handle; a null wrapper maps to a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(FrequencyStabilityData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, and passes false because other managed objects may
  /// already be finalized.
  /// </summary>
  ~FrequencyStabilityData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    // The lock serialises concurrent Dispose calls on one wrapper. The zero-handle check means
    // only the first call can reach the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_FrequencyStabilityData(swigCPtr);
        }
        // The handle is cleared even when the memory is not owned, so later calls pass a zero
        // handle rather than a pointer this wrapper no longer answers for.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double[] getTau() {
    // Ownership true means the temporary's Dispose releases its native array once get has run.
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getTau(swigCPtr), true);
    // SWIG records a native exception as pending rather than unwinding through native code.
    // Checking right after the call rethrows it before the result is used.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] arr = new double[tmp.getSize(0)];
    unsafe {
      // fixed pins arr so the garbage collector cannot move it while get uses the address, and the
      // pin ends with the block. For a zero-length result, fixed yields a null pointer, so get
      // receives IntPtr.Zero.
      fixed (double* arrPtr = arr)
        tmp.get(new IntPtr(arrPtr));
    }
    tmp.Dispose();
    return arr;
  }

  public double[] getADEV() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getADEV(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] arr = new double[tmp.getSize(0)];
    unsafe {
      fixed (double* arrPtr = arr)
        tmp.get(new IntPtr(arrPtr));
    }
    tmp.Dispose();
    return arr;
  }

  public double[] getMDEV() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getMDEV(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] arr = new double[tmp.getSize(0)];
    unsafe {
      fixed (double* arrPtr = arr)
        tmp.get(new IntPtr(arrPtr));
    }
    tmp.Dispose();
    return arr;
  }

  public double[] getHDEV() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getHDEV(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] arr = new double[tmp.getSize(0)];
    unsafe {
      fixed (double* arrPtr = arr)
        tmp.get(new IntPtr(arrPtr));
    }
    tmp.Dispose();
    return arr;
  }

  public double[] getSTDD() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getSTDD(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] arr = new double[tmp.getSize(0)];
    unsafe {
      fixed (double* arrPtr = arr)
        tmp.get(new IntPtr(arrPtr));
    }
    tmp.Dispose();
    return arr;
  }

  /// <summary>
  /// Same pinned-copy path as getTau, applied to the scaled ADEV series.
  /// </summary>
  public double[] getADEVScaled() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getADEVScaled(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] arr = new double[tmp.getSize(0)];
    unsafe {
      fixed (double* arrPtr = arr)
        tmp.get(new IntPtr(arrPtr));
    }
    tmp.Dispose();
    return arr;
  }

  public double[] getTDEV() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getTDEV(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] arr = new double[tmp.getSize(0)];
    unsafe {
      fixed (double* arrPtr = arr)
        tmp.get(new IntPtr(arrPtr));
    }
    tmp.Dispose();
    return arr;
  }

  public double[] getHDEVScaled() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getHDEVScaled(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] arr = new double[tmp.getSize(0)];
    unsafe {
      fixed (double* arrPtr = arr)
        tmp.get(new IntPtr(arrPtr));
    }
    tmp.Dispose();
    return arr;
  }

  /// <summary>
  /// The trace series use the same sizing-by-getSize(0) and pinned-copy steps as the deviation
  /// series above.
  /// </summary>
  public double[] getTraceIndex() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getTraceIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] arr = new double[tmp.getSize(0)];
    unsafe {
      fixed (double* arrPtr = arr)
        tmp.get(new IntPtr(arrPtr));
    }
    tmp.Dispose();
    return arr;
  }

  public double[] getTracePhase() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getTracePhase(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] arr = new double[tmp.getSize(0)];
    unsafe {
      fixed (double* arrPtr = arr)
        tmp.get(new IntPtr(arrPtr));
    }
    tmp.Dispose();
    return arr;
  }

  public double[] getTraceFrequency() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getTraceFrequency(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] arr = new double[tmp.getSize(0)];
    unsafe {
      fixed (double* arrPtr = arr)
        tmp.get(new IntPtr(arrPtr));
    }
    tmp.Dispose();
    return arr;
  }

  /// <summary>
  /// input_frequency goes to its own native entry point. The parameterless overload below calls a
  /// different entry point and supplies no frequency from managed code.
  /// </summary>
  public double[] getTraceFrequencyAbsolute(double input_frequency) {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getTraceFrequencyAbsolute__SWIG_0(swigCPtr, input_frequency), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] arr = new double[tmp.getSize(0)];
    unsafe {
      fixed (double* arrPtr = arr)
        tmp.get(new IntPtr(arrPtr));
    }
    tmp.Dispose();
    return arr;
  }

  public double[] getTraceFrequencyAbsolute() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.FrequencyStabilityData_getTraceFrequencyAbsolute__SWIG_1(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] arr = new double[tmp.getSize(0)];
    unsafe {
      fixed (double* arrPtr = arr)
        tmp.get(new IntPtr(arrPtr));
    }
    tmp.Dispose();
    return arr;
  }

}
