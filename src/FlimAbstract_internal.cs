/*
 * Wraps a native object through TTPINVOKE and exposes one query, isAcquiring. It uses the same
 * handle, ownership and pending-exception handling as FileWriter, and FlimBase_internal derives
 * from it.
 */
namespace ElriVik.TimeTagger;

using System;
using System.Runtime.InteropServices;

public class FlimAbstract_internal : IteratorBase {
  private HandleRef swigCPtr;

  internal FlimAbstract_internal(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.FlimAbstract_internal_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FlimAbstract_internal obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(FlimAbstract_internal obj) {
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

  protected override void Dispose(bool disposing) {
    // When reached from FlimBase_internal.Dispose, the shared ownership flag is already cleared,
    // so this level only zeroes its handle before IteratorBase.Dispose runs.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_FlimAbstract_internal(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public bool isAcquiring() {
    bool ret = TTPINVOKE.FlimAbstract_internal_isAcquiring(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
