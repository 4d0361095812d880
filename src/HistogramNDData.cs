/*
 * Holds a snapshot of an N-dimensional histogram taken from HistogramND.getDataObject. It gives
 * per-axis bin widths, bin counts, indices, one-dimensional projections and the total start count.
 * It also returns the full histogram as a flat value array paired with its dimension sizes, either
 * raw as ints or normalized as doubles. All arrays are managed copies. Dispose or the finalizer
 * deletes the native snapshot at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

public class HistogramNDData : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native snapshot. Cleared on release or on the first
  /// Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal HistogramNDData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HistogramNDData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the flag first means Dispose only drops the handle, and the caller takes over the
  /// returned pointer.
  /// </summary>
  internal static HandleRef swigRelease(HistogramNDData obj) {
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
  /// Runs only when Dispose was skipped, because Dispose suppresses finalization.
  /// </summary>
  ~HistogramNDData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking serializes Dispose calls. The zero-handle check makes a second call a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_HistogramNDData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public unsafe long[] getBinwidths() {
    LongLongArray1 arr = new LongLongArray1(TTPINVOKE.HistogramNDData_getBinwidths(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[arr.getSize(0)];
    fixed (long* p = ret) {
      arr.get(new IntPtr(p));
    }
    arr.Dispose();
    return ret;
  }

  public unsafe int[] getBins() {
    IntArray1 arr = new IntArray1(TTPINVOKE.HistogramNDData_getBins(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    int[] ret = new int[arr.getSize(0)];
    fixed (int* p = ret) {
      arr.get(new IntPtr(p));
    }
    arr.Dispose();
    return ret;
  }

  /// <summary>
  /// Returns values and shape together. values is sized by getLength and filled in one pinned copy.
  /// dims holds getSize(i) for each of the getDims dimensions, widened to long. For example, a
  /// native array reporting two dimensions of sizes 3 and 4 gives dims {3, 4}. The wrapper is
  /// disposed only after dims is filled, because the size queries go through it.
  /// </summary>
  public unsafe (int[], long[]) getData() {
    var array = new IntArrayND(TTPINVOKE.HistogramNDData_getData(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    var values = new int[array.getLength()];
    fixed (int* p = values) {
      array.get(new IntPtr(p));
    }
    var dims = new long[array.getDims()];
    for (int i = 0; i < dims.Length; i++)
      dims[i] = (long)array.getSize(i);
    array.Dispose();
    return (values, dims);
  }

  public unsafe (double[], long[]) getDataNormalized() {
    // Built the same way as getData, but the values are doubles produced by native normalization.
    var array = new DoubleArrayND(TTPINVOKE.HistogramNDData_getDataNormalized(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] values = new double[array.getLength()];
    fixed (double* p = values) {
      array.get(new IntPtr(p));
    }
    long[] dims = new long[array.getDims()];
    for (int i = 0; i < dims.Length; i++)
      dims[i] = (long)array.getSize(i);
    array.Dispose();
    return (values, dims);
  }

  /// <summary>
  /// dim is passed to the native side unchecked. Native errors surface through the
  /// pending-exception check.
  /// </summary>
  public unsafe long[] getIndex(int dim) {
    LongLongArray1 arr = new LongLongArray1(TTPINVOKE.HistogramNDData_getIndex(swigCPtr, dim), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[arr.getSize(0)];
    fixed (long* p = ret) {
      arr.get(new IntPtr(p));
    }
    arr.Dispose();
    return ret;
  }

  public unsafe ulong[] getHistogram1D(int dim) {
    // The one-dimensional projection for dim is returned as unsigned 64-bit counts.
    ULongLongArray1 arr = new ULongLongArray1(TTPINVOKE.HistogramNDData_getHistogram1D(swigCPtr, dim), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    ulong[] ret = new ulong[arr.getSize(0)];
    fixed (ulong* p = ret) {
      arr.get(new IntPtr(p));
    }
    arr.Dispose();
    return ret;
  }

  public ulong getTotalStarts() {
    // A scalar read directly from the snapshot, with no array copy.
    ulong ret = TTPINVOKE.HistogramNDData_getTotalStarts(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
