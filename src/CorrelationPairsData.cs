using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// <summary>
/// Plain IDisposable holder that does not derive from IteratorBase. It therefore tracks ownership
/// itself and has its own finalizer.
/// </summary>
public partial class CorrelationPairsData : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while Dispose must delete the native object. The constructor sets it, and Dispose or
  /// swigRelease clears it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores ownership first, then wraps the pointer with this object so the object stays reachable
  /// during native calls.
  /// </summary>
  internal CorrelationPairsData(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CorrelationPairsData obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CorrelationPairsData obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees owned native memory for instances that were never disposed explicitly.
  /// </summary>
  ~CorrelationPairsData() {
    Dispose(false);
  }

  /// <summary>
  /// Finalization is suppressed because the native object is already released once this call
  /// returns.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument changes nothing here; both paths do the same work. There is no base
  /// Dispose to chain to.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_CorrelationPairsData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Same pin-and-copy steps as the measurement getters, reading from this data object instead of
  /// from a measurement.
  /// </summary>
  public unsafe long[] getIndex() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.CorrelationPairsData_getIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[tmp.getSize(0)];
    fixed (long *pvalue = ret) {
      tmp.get(new global::System.IntPtr(pvalue));
    }
    tmp.Dispose();
    return ret;
  }

}

}
