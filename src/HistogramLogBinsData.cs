/*
 * Holds a snapshot of a log-bin histogram returned by HistogramLogBins.getDataObject. It provides
 * counts, g2 values and their normalization as arrays, plus three timing values as read-only
 * properties. The arrays are new managed copies. The properties call a native getter on every
 * access instead of storing values. When created with ownership, the wrapper deletes its native
 * snapshot once, through Dispose or the finalizer, and then holds a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

public class HistogramLogBinsData : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native snapshot. Cleared by swigRelease or by the
  /// first Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal HistogramLogBinsData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HistogramLogBinsData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership: the flag is cleared before Dispose, so the native snapshot survives and
  /// its pointer is returned.
  /// </summary>
  internal static HandleRef swigRelease(HistogramLogBinsData obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Reached only when Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~HistogramLogBinsData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls. The zero-handle check makes later calls do
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_HistogramLogBinsData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public unsafe double[] getG2() {
    // g2 values come back as doubles. getCounts and getG2Normalization read the same snapshot
    // through separate native calls, each copied on its own.
    DoubleArray1 arr = new DoubleArray1(TTPINVOKE.HistogramLogBinsData_getG2(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[arr.getSize(0)];
    fixed (double* p = ret) {
      arr.get(new IntPtr(p));
    }
    arr.Dispose();
    return ret;
  }

  public unsafe ulong[] getCounts() {
    // Counts are unsigned 64-bit values, matching HistogramLogBins.getData.
    ULongLongArray1 arr = new ULongLongArray1(TTPINVOKE.HistogramLogBinsData_getCounts(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    ulong[] ret = new ulong[arr.getSize(0)];
    fixed (ulong* p = ret) {
      arr.get(new IntPtr(p));
    }
    arr.Dispose();
    return ret;
  }

  public unsafe double[] getG2Normalization() {
    DoubleArray1 arr = new DoubleArray1(TTPINVOKE.HistogramLogBinsData_getG2Normalization(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[arr.getSize(0)];
    fixed (double* p = ret) {
      arr.get(new IntPtr(p));
    }
    arr.Dispose();
    return ret;
  }

  /// <summary>
  /// These properties have no setter. Each get crosses into native code and checks for a pending
  /// native exception, so reading a property can throw.
  /// </summary>
  public long accumulation_time_start {
    get {
      long ret = TTPINVOKE.HistogramLogBinsData_accumulation_time_start_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public long accumulation_time_click {
    get {
      long ret = TTPINVOKE.HistogramLogBinsData_accumulation_time_click_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read in the same way as the two accumulation times, as a signed 64-bit value.
  /// </summary>
  public long capture_duration {
    get {
      long ret = TTPINVOKE.HistogramLogBinsData_capture_duration_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
