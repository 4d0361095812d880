using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {
/// <summary>
/// Instances from getDataObject own their native memory. The finalizer frees it if Dispose is never
/// called.
/// </summary>
public class CorrelationPairsData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CorrelationPairsData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CorrelationPairsData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CorrelationPairsData obj) {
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

  ~CorrelationPairsData() {
    Dispose(false);
  }

  /// <summary>
  /// After an explicit Dispose the finalizer has nothing left to free, so it is suppressed.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_CorrelationPairsData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// getSize(0) sets the length, so an empty native array gives a zero-length result. The array is
  /// pinned only for the copy.
  /// </summary>
  public long[] getIndex() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.CorrelationPairsData_getIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[tmp.getSize(0)];
    unsafe { fixed (long* p = ret) tmp.get((IntPtr)p); }; tmp.Dispose();
    return ret;
  }

}

}
