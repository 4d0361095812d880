/*
 * Exposes handle helpers and two array readers on GatedCounter. Each reader receives a native
 * array it owns and sizes a managed array from dimension 0. It then copies into that array while
 * it is pinned, and disposes the native array before returning.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

public partial class GatedCounter : IteratorBase {
  private HandleRef swigCPtr;

  internal static HandleRef getCPtr(GatedCounter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is shared with the IteratorBase part. Releasing therefore leaves the native
  /// object alive for whoever takes the returned handle.
  /// </summary>
  internal static HandleRef swigRelease(GatedCounter obj) {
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
  /// The native result is wrapped as owned and freed with Dispose after the copy. For example, a
  /// native array of size 4 gives a 4-element long array.
  /// </summary>
  public long[] getIndex() {
    LongLongArray1 arr = new LongLongArray1(TTPINVOKE.GatedCounter_getIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] arrData = new long[arr.getSize(0)];
    unsafe {
      fixed (long* destPin = arrData) {
        arr.get(new IntPtr(destPin));
      }
    }
    arr.Dispose();
    return arrData;
  }

  /// <summary>
  /// Follows the same steps as getIndex, reading a different native array.
  /// </summary>
  public long[] getBinWidths() {
    LongLongArray1 arr = new LongLongArray1(TTPINVOKE.GatedCounter_getBinWidths(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] arrData = new long[arr.getSize(0)];
    unsafe {
      fixed (long* destPin = arrData) {
        arr.get(new IntPtr(destPin));
      }
    }
    arr.Dispose();
    return arrData;
  }
}

}
