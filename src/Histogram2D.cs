/*
 * Wraps a native two-dimensional histogram that takes one start channel, two stop channels, and a
 * bin width and bin count for each axis. The public constructor creates the native object and owns
 * it. It passes a pointer upcast to IteratorBase, so both class levels hold a handle to the same
 * object. The axis index arrays are copied into new managed arrays on each call. getDataObject
 * returns a separate disposable snapshot that the caller owns.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

public partial class Histogram2D : IteratorBase {
  /// <summary>
  /// Handle to the native object as this type. The base keeps its own upcast handle, and Dispose
  /// clears both.
  /// </summary>
  private HandleRef swigCPtr;

  internal Histogram2D(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Histogram2D_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Histogram2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. The inherited flag is cleared before Dispose runs, so
  /// Dispose only drops the handle and the returned pointer stays live. Throws when this wrapper
  /// never owned the object.
  /// </summary>
  internal static HandleRef swigRelease(Histogram2D obj) {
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

  public unsafe long[] getIndex_1() {
    // The native array wrapper owns its buffer. The pending-exception check runs before the array
    // is read. Its length sizes a managed array, which stays pinned while the native side copies
    // into it. The wrapper is then disposed, so each call returns an independent copy.
    LongLongArray1 arr = new LongLongArray1(TTPINVOKE.Histogram2D_getIndex_1(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[arr.getSize(0)];
    fixed (long* p = ret) {
      arr.get(new IntPtr(p));
    }
    arr.Dispose();
    return ret;
  }

  public unsafe long[] getIndex_2() {
    // Same copy as getIndex_1, taken from the second axis.
    LongLongArray1 arr = new LongLongArray1(TTPINVOKE.Histogram2D_getIndex_2(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[arr.getSize(0)];
    fixed (long* p = ret) {
      arr.get(new IntPtr(p));
    }
    arr.Dispose();
    return ret;
  }

  public Histogram2DData getDataObject() {
    // The snapshot owns its native object, so the caller must dispose it.
    Histogram2DData ret = new Histogram2DData(TTPINVOKE.Histogram2D_getDataObject(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
