/*
 * Holds one owned snapshot of phase-noise results and copies them out as managed arrays or
 * scalars. Each array getter wraps the native array in a temporary owned array object, sizes a
 * managed array from that object's first dimension, and pins the managed array while the native
 * side fills it. The temporary object is then disposed. Scalar getters query the native object on
 * every call, with nothing cached here.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

public partial class PhaseNoiseData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal static HandleRef getCPtr(PhaseNoiseData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: with the flag cleared first, Dispose keeps the native data
  /// alive and only drops the handle.
  /// </summary>
  internal static HandleRef swigRelease(PhaseNoiseData obj) {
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

  ~PhaseNoiseData() {
    Dispose(false);
  }

  /// <summary>
  /// The lock and the flag cleared before the delete mean the native data is deleted at most once,
  /// whether Dispose or the finalizer runs first.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_PhaseNoiseData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns the computed spectrum (power spectral density).
  /// </summary>
  /// <returns>Spectral components. The size is equal to the length of the offset array.</returns>
  public unsafe double[] getPhaseNoise() {
    // The temporary array object owns its native buffer and is disposed after the copy; if the
    // pending check throws, it is not disposed here.
    DoubleArray1 ttOutputArray = new DoubleArray1(TTPINVOKE.PhaseNoiseData_getPhaseNoise(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    // getSize(0) gives the length of the first dimension; a length of zero yields an empty array.
    double[] ret = new double[ttOutputArray.getSize(0)];
    // fixed pins ret so the garbage collector cannot move it while the native side writes through
    // the raw pointer. For an empty array the pointer is null, and it is valid only inside this
    // block.
    fixed (double* outArrayPointer = ret) {
          ttOutputArray.get(new System.IntPtr(outArrayPointer));
    }
    ttOutputArray.Dispose();
    return ret;
  }

  /// <summary>
  /// Returns the integrated jitter i.e. the area under the phase noise curve.
  /// </summary>
  /// <param name="lower_bound">Lower boundary of the integration interval.</param>
  /// <param name="upper_bound">Upper boundary of the integration interval.</param>
  public double getIntegratedJitter(double lower_bound, double upper_bound) {
    // The three overloads map to three native entry points; when fewer bounds are given, the
    // missing ones are chosen natively, not in this wrapper.
    double ret = TTPINVOKE.PhaseNoiseData_getIntegratedJitter__SWIG_0(swigCPtr, lower_bound, upper_bound);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the integrated jitter i.e. the area under the phase noise curve.
  /// </summary>
  /// <param name="lower_bound">Lower boundary of the integration interval.</param>
  public double getIntegratedJitter(double lower_bound) {
    double ret = TTPINVOKE.PhaseNoiseData_getIntegratedJitter__SWIG_1(swigCPtr, lower_bound);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the integrated jitter i.e. the area under the phase noise curve.
  /// </summary>
  public double getIntegratedJitter() {
    double ret = TTPINVOKE.PhaseNoiseData_getIntegratedJitter__SWIG_2(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the Fourier frequencies at which the phase noise is computed.
  /// </summary>
  /// <returns>Fourier frequencies.</returns>
  public unsafe double[] getOffset() {
    // Same copy-out steps as getPhaseNoise, so each call allocates a new managed array and a new
    // temporary native array.
    DoubleArray1 ttOutputArray = new DoubleArray1(TTPINVOKE.PhaseNoiseData_getOffset(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[ttOutputArray.getSize(0)];
    fixed (double* outArrayPointer = ret) {
          ttOutputArray.get(new System.IntPtr(outArrayPointer));
    }
    ttOutputArray.Dispose();
    return ret;
  }

  /// <summary>
  /// Returns the average number of valid phase sequences.
  /// </summary>
  /// <returns>
  /// Average number of valid phase sequences, which correspond to the offset in Fourier frequencies.
  /// </returns>
  public unsafe ulong[] getAveragedSequences() {
    // Same pattern, using an unsigned 64-bit array type and a ulong[] target of matching length.
    ULongLongArray1 ttOutputArray = new ULongLongArray1(TTPINVOKE.PhaseNoiseData_getAveragedSequences(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    ulong[] ret = new ulong[ttOutputArray.getSize(0)];
    fixed (ulong* outArrayPointer = ret) {
          ttOutputArray.get(new System.IntPtr(outArrayPointer));
    }
    ttOutputArray.Dispose();
    return ret;
  }

  /// <summary>
  /// Returns the center frequency of the reference signal.
  /// </summary>
  public double getFrequency() {
    double ret = TTPINVOKE.PhaseNoiseData_getFrequency(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
