/*
 * Holds one native correlation result and copies its values into managed arrays. getG2 produces
 * doubles through DoubleArray1, and getIndex produces longs through LongLongArray1. Both size the
 * array from getSize(0), pin it for get, and dispose the temporary. Dispose or the finalizer
 * deletes the native result when this wrapper owns it.
 */
namespace ElriVik.TimeTagger;
using System;
using System.Runtime.InteropServices;

public class HeraldedG2Data : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose only zeroes the handle and never deletes, and swigRelease throws.
  /// </summary>
  protected bool swigCMemOwn;

  internal HeraldedG2Data(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HeraldedG2Data obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before Dispose so the native result survives, and its handle is returned
  /// to the caller.
  /// </summary>
  internal static HandleRef swigRelease(HeraldedG2Data obj) {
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
  /// Passes false because it runs on the finalizer thread after Dispose was skipped.
  /// </summary>
  ~HeraldedG2Data() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    // The zero-handle check inside the lock makes a repeated Dispose a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_HeraldedG2Data(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// For an empty result, getSize(0) is zero, and fixed hands get a null pointer for the empty
  /// array.
  /// </summary>
  public double[] getG2() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.HeraldedG2Data_getG2(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] arr = new double[tmp.getSize(0)];
    unsafe {
      fixed (double* arrPtr = arr)
        tmp.get(new IntPtr(arrPtr));
    }
    tmp.Dispose();
    return arr;
  }

  public long[] getIndex() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.HeraldedG2Data_getIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] arr = new long[tmp.getSize(0)];
    unsafe {
      fixed (long* arrPtr = arr)
        tmp.get(new IntPtr(arrPtr));
    }
    tmp.Dispose();
    return arr;
  }

}
