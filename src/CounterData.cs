/*
 * Holds one native Counter result and copies its arrays into new managed arrays on each getter
 * call. Ownership is tracked by swigCMemOwn: Dispose deletes the native object only while the flag
 * is set, and the finalizer takes the same path if Dispose was never called. swigRelease clears
 * the flag so the handle can be passed on without deletion. The three properties read the native
 * fields anew on every access.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {
public class CounterData : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor; Counter.getDataObject passes true.
  /// </summary>
  protected bool swigCMemOwn;

  internal CounterData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CounterData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CounterData obj) {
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

  /// <summary>
  /// Runs only for instances that were not disposed explicitly, because Dispose suppresses
  /// finalization.
  /// </summary>
  ~CounterData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks an object that is already disposed, so repeated Dispose calls do
      // nothing; the lock keeps two callers from both reaching the delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_CounterData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long[] getIndex() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.CounterData_getIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    // The length comes from dimension 0 of the native array, so an empty native result yields an
    // empty managed array.
    long[] ret = new long[tmp.getSize(0)];
    unsafe { fixed (long* p = ret) tmp.get((IntPtr)p); }; tmp.Dispose();
    return ret;
  }

  public ulong[] getDataTotalCounts() {
    ULongLongArray1 tmp = new ULongLongArray1(TTPINVOKE.CounterData_getDataTotalCounts(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    ulong[] ret = new ulong[tmp.getSize(0)];
    unsafe { fixed (ulong* p = ret) tmp.get((IntPtr)p); }; tmp.Dispose();
    return ret;
  }

  public long[] getTime() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.CounterData_getTime(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[tmp.getSize(0)];
    unsafe { fixed (long* p = ret) tmp.get((IntPtr)p); }; tmp.Dispose();
    return ret;
  }

  public sbyte[] getOverflowMask() {
    CharArray1 tmp = new CharArray1(TTPINVOKE.CounterData_getOverflowMask(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    // The native char array is copied into a signed byte array of the same length.
    sbyte[] ret = new sbyte[tmp.getSize(0)];
    unsafe { fixed (sbyte* p = ret) tmp.get((IntPtr)p); }; tmp.Dispose();
    return ret;
  }

  public int[] getChannels() {
    IntArray1 tmp = new IntArray1(TTPINVOKE.CounterData_getChannels(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    int[] ret = new int[tmp.getSize(0)];
    unsafe { fixed (int* p = ret) tmp.get((IntPtr)p); }; tmp.Dispose();
    return ret;
  }

  public uint size {
    get {
      // Each read goes to native code, and nothing is cached on the managed side.
      uint ret = TTPINVOKE.CounterData_size_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public uint dropped_bins {
    get {
      uint ret = TTPINVOKE.CounterData_dropped_bins_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public bool overflow {
    get {
      bool ret = TTPINVOKE.CounterData_overflow_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}

}
