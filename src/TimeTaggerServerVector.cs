/*
 * Wraps a native vector of server objects; it converts implicitly to TimeTaggerServer[], and each element is handed over as its own owned proxy.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

internal class TimeTaggerServerVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TimeTaggerServerVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TimeTaggerServerVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TimeTaggerServerVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The handle is reset only when it is non-null; a borrowed vector is never deleted, only
  /// detached.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_TimeTaggerServerVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static implicit operator TimeTaggerServer[](TimeTaggerServerVector v) {
    // The native size is narrowed to int to size the managed array, and a pending native exception
    // is thrown before any element is copied.
    int n = (int)TTPINVOKE.TimeTaggerServerVector_size(v.swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    TimeTaggerServer[] ret = new TimeTaggerServer[n];
    // Each element proxy is created as owner of the pointer getitemcopy returns, so freeing an
    // element is tied to that element's proxy and not to the vector; a size of 2 runs this loop
    // twice.
    for (int i = 0; i < n; i++)
      ret[i] = new TimeTaggerServerSwigImpl(TTPINVOKE.TimeTaggerServerVector_getitemcopy(v.swigCPtr, i), true);
    return ret;
  }
}

}
