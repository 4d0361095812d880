/*
 * Wraps a native N-dimensional array of double values stored flat in row-major order; getDims and getSize give its shape.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// <summary>
/// Holds a handle to a native N-dimensional double array, and deletes that array only when it was
/// wrapped with ownership.
/// </summary>
internal class DoubleArrayND : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DoubleArrayND(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DoubleArrayND obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DoubleArrayND() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared before the delete and the handle is then zeroed, so a later Dispose or
  /// the finalizer does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_DoubleArrayND(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ulong getLength() {
    ulong ret = TTPINVOKE.DoubleArrayND_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getDims() {
    int ret = TTPINVOKE.DoubleArrayND_getDims(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Called once per dimension, from 0 through getDims() - 1, it gives the array's shape.
  /// </summary>
  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.DoubleArrayND_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code writes straight to this address, so the caller must pass memory that is pinned and
  /// large enough for all elements, as the fixed arrays in the other getters are.
  /// </summary>
  public void get(IntPtr fixed_output) {
    TTPINVOKE.DoubleArrayND_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
