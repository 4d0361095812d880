/*
 * Wraps a native Sampler through a HandleRef and deletes the native object on Dispose only while
 * this wrapper owns it; swigRelease hands ownership to the caller instead.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

public partial class Sampler : IteratorBase {
  private HandleRef swigCPtr;

  internal static HandleRef getCPtr(Sampler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static new HandleRef swigRelease(Sampler obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose zeroes the handle without deleting the
      // native object, and the returned pointer passes to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_Sampler(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later Dispose calls skip this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
}

}
