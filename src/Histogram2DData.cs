/*
 * Holds a snapshot of a two-dimensional histogram, taken from Histogram2D.getDataObject. It
 * exposes bin widths, bin counts, per-axis indices, per-axis one-dimensional projections and the
 * total start count. Every array getter copies native data into a new managed array, so returned
 * arrays are independent of later disposal. swigCMemOwn tracks ownership: Dispose or the finalizer
 * deletes the native snapshot at most once, and swigRelease hands it over instead.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

public class Histogram2DData : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native snapshot. Set from the constructor argument and
  /// cleared on release or deletion.
  /// </summary>
  protected bool swigCMemOwn;

  internal Histogram2DData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Histogram2DData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the flag before Dispose leaves the native snapshot alive for the caller, who gets the
  /// pointer back.
  /// </summary>
  internal static HandleRef swigRelease(Histogram2DData obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It takes the
  /// same release path with disposing set to false.
  /// </summary>
  ~Histogram2DData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on the instance serializes concurrent Dispose calls. The flag is cleared before the
  /// delete, so the native snapshot is deleted once. The disposing argument is not consulted
  /// because only a native handle is held.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_Histogram2DData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public unsafe long[] getBinwidths() {
    LongLongArray1 arr = new LongLongArray1(TTPINVOKE.Histogram2DData_getBinwidths(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[arr.getSize(0)];
    fixed (long* p = ret) {
      arr.get(new IntPtr(p));
    }
    arr.Dispose();
    return ret;
  }

  public unsafe int[] getBins() {
    // Bin counts arrive as 32-bit ints, unlike the bin widths and indices, which are 64-bit.
    IntArray1 arr = new IntArray1(TTPINVOKE.Histogram2DData_getBins(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    int[] ret = new int[arr.getSize(0)];
    fixed (int* p = ret) {
      arr.get(new IntPtr(p));
    }
    arr.Dispose();
    return ret;
  }

  /// <summary>
  /// dim is passed to the native side without a managed range check. Any native error surfaces
  /// through the pending-exception check.
  /// </summary>
  public unsafe long[] getIndex(int dim) {
    LongLongArray1 arr = new LongLongArray1(TTPINVOKE.Histogram2DData_getIndex(swigCPtr, dim), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[arr.getSize(0)];
    fixed (long* p = ret) {
      arr.get(new IntPtr(p));
    }
    arr.Dispose();
    return ret;
  }

  /// <summary>
  /// The projection onto one axis is returned as unsigned 64-bit counts.
  /// </summary>
  public unsafe ulong[] getHistogram1D(int dim) {
    ULongLongArray1 arr = new ULongLongArray1(TTPINVOKE.Histogram2DData_getHistogram1D(swigCPtr, dim), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    ulong[] ret = new ulong[arr.getSize(0)];
    fixed (ulong* p = ret) {
      arr.get(new IntPtr(p));
    }
    arr.Dispose();
    return ret;
  }

  public ulong getTotalStarts() {
    // A scalar read straight from the native snapshot, with no array copy.
    ulong ret = TTPINVOKE.Histogram2DData_getTotalStarts(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
