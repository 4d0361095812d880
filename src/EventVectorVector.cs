/*
 * Wraps a native vector of Event vectors, as Scope returns it; it converts to a jagged Event[][] whose inner arrays may differ in length.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// <summary>
/// Ownership works as in the other native wrappers. Only an owning wrapper deletes the native
/// vector, and the handle is zeroed after the first Dispose.
/// </summary>
internal class EventVectorVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal EventVectorVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EventVectorVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EventVectorVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_EventVectorVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads the outer count first. For each index, it allocates an Event array of that entry's own
  /// size and pins it while the native side copies into it. Entries of 3 and 0 events, for example,
  /// give inner arrays of length 3 and 0. Event's sequential layout lets the copy write straight
  /// into the pinned memory.
  /// </summary>
  public unsafe static explicit operator Event[][](EventVectorVector v) {
    int n = (int)TTPINVOKE.EventVectorVector_size(v.swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    Event[][] ret = new Event[n][];
    for (int i = 0; i < n; i++) {
      ret[i] = new Event[TTPINVOKE.EventVectorVector_itemSize(v.swigCPtr, i)];
      fixed (Event* p = ret[i]) {
        TTPINVOKE.EventVectorVector_get(v.swigCPtr, i, (IntPtr)p);
      }
    }
    return ret;
  }
}

}
