/*
 * Wraps a native one-dimensional array of unsigned 64-bit values, copied out by get.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

internal class ULongLongArray1 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ULongLongArray1(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ULongLongArray1 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ULongLongArray1() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Only an owned, non-null handle is deleted; the handle is then cleared so a second Dispose or
  /// the finalizer does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_ULongLongArray1(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// dim selects the dimension to query; the sibling array wrappers in TimeTagStreamBuffer are
  /// queried with 0.
  /// </summary>
  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.ULongLongArray1_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies every element into memory the caller supplies, so the caller must pin a buffer of at
  /// least getSize(0) elements, as the fixed blocks in TimeTagStreamBuffer do.
  /// </summary>
  public void get(IntPtr fixed_output) {
    TTPINVOKE.ULongLongArray1_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
