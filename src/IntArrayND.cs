/*
 * Wraps a native N-dimensional array of int values stored flat in row-major order; getDims and getSize give its shape.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// <summary>
/// Owns or borrows one native N-dimensional int array. Only an owning wrapper deletes it on
/// Dispose.
/// </summary>
internal class IntArrayND : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IntArrayND(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntArrayND obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntArrayND() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so that the finalizer and an explicit Dispose never both delete. Clearing the flag
  /// first turns repeated calls into no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_IntArrayND(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ulong getLength() {
    ulong ret = TTPINVOKE.IntArrayND_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getDims() {
    int ret = TTPINVOKE.IntArrayND_getDims(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used together with getDims to read the shape. For two dimensions of sizes 3 and 4, a flat
  /// row-major buffer holds 12 ints, and element (1, 2) sits at 1*4+2 = 6.
  /// </summary>
  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.IntArrayND_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fixed_output must be pinned and hold every element, sized from the product of the getSize
  /// values. The native side writes into it directly.
  /// </summary>
  public void get(IntPtr fixed_output) {
    TTPINVOKE.IntArrayND_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
