/*
 * Wraps native time-measurement objects in managed classes that each hold a native pointer and a
 * flag recording whether the wrapper owns the native object. Most calls pass that pointer to a
 * TTPINVOKE entry point and then check TTPINVOKE.SWIGPendingException, turning an error recorded
 * on the native side into a managed throw. Methods that return arrays receive a temporary owned
 * native array, size a managed array from its first dimension, pin that array, have the native
 * side copy into it, and then free the temporary. The measurement classes derive from IteratorBase
 * and give the base an upcast pointer, so disposing one deletes the derived native object first
 * and then runs the base cleanup. swigRelease hands a native object over to other code, and after
 * that Dispose no longer deletes it.
 */
namespace ElriVik.TimeTagger {
    using System;
    using System.Runtime.InteropServices;

/// <summary>
/// Holds one batch of recorded monitor data as a native object and copies each of its columns into
/// a fresh managed array on request; the returned arrays do not depend on this wrapper staying
/// alive.
/// </summary>
public partial class PulsePerSecondData : IDisposable {
  /// <summary>
  /// The HandleRef pairs the native address with this wrapper so the garbage collector cannot
  /// finalize the wrapper while a native call is still using the address; IntPtr.Zero marks a
  /// wrapper that is already disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; when false, some other owner frees it and this
  /// wrapper only drops its handle.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal so that only native-returning calls such as getDataObject build wrappers, passing
  /// true when the returned object belongs to the caller.
  /// </summary>
  internal PulsePerSecondData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null argument becomes a zero handle
  /// rather than a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(PulsePerSecondData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller, which must then free it, and throws if
  /// this wrapper never owned it, because handing over a borrowed pointer would leave two owners or
  /// none.
  /// </summary>
  internal static HandleRef swigRelease(PulsePerSecondData obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose so that Dispose only zeroes the handle and leaves the
      // native object alive; the saved ptr still holds the live address for the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization, and frees
  /// owned native memory on the finalizer thread.
  /// </summary>
  ~PulsePerSecondData() {
    Dispose(false);
  }

  /// <summary>
  /// Deterministic release: after this returns, any further call on the wrapper passes a zero
  /// handle to native code.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes this method with another Dispose or with the finalizer, so the delete call
  /// runs at most once per owned pointer; disposing is not read, because only native memory is
  /// released here.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means a second pass through this method, if the
          // handle were not yet zeroed, would skip the delete.
          swigCMemOwn = false;
          TTPINVOKE.delete_PulsePerSecondData(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose a no-op, whether the native object was
        // deleted or only borrowed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns a new managed copy on each call, so repeated calls do repeated native copies, and
  /// editing the returned array does not change the native data.
  /// </summary>
  public long[] getIndices() {
    // The native call returns a freshly built array that this method owns (true), so it must
    // dispose it once the copy is done.
    LongLongArray1 tmpOutput = new LongLongArray1(TTPINVOKE.PulsePerSecondData_getIndices(swigCPtr), true);
    // The native side records failures instead of throwing across the boundary; this check raises
    // them before the size below is read from a possibly invalid array.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
// The length comes from dimension 0 of the native array; for example, if it reports 3, a
// three-element array is allocated and the native copy fills all three.
long[] ret = new long[tmpOutput.getSize(0)];
unsafe {
  // fixed pins the managed array so the garbage collector cannot move it while the native get
  // writes through the raw pointer.
  fixed (long* ret_ptr = ret) {
    tmpOutput.get((IntPtr) ret_ptr);
  }
}
    // Frees the native temporary right away instead of leaving it for the finalizer; the copied
    // data lives on in ret.
    tmpOutput.Dispose();
    return ret;
}

  public double[] getReferenceOffsets() {
    DoubleArray1 tmpOutput = new DoubleArray1(TTPINVOKE.PulsePerSecondData_getReferenceOffsets(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
double[] ret = new double[tmpOutput.getSize(0)];
unsafe {
  fixed (double* ret_ptr = ret) {
    tmpOutput.get((IntPtr) ret_ptr);
  }
}
    tmpOutput.Dispose();
    return ret;
}

  public double[] getUtcSeconds() {
    DoubleArray1 tmpOutput = new DoubleArray1(TTPINVOKE.PulsePerSecondData_getUtcSeconds(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
double[] ret = new double[tmpOutput.getSize(0)];
unsafe {
  fixed (double* ret_ptr = ret) {
    tmpOutput.get((IntPtr) ret_ptr);
  }
}
    tmpOutput.Dispose();
    return ret;
}

  /// <summary>
  /// Unlike the numeric getters, this one converts the native string vector with an explicit cast
  /// rather than by pinning, since strings cannot be copied as a flat block.
  /// </summary>
  public string[] getUtcDates() {
    StringVector tmpOutput = new StringVector(TTPINVOKE.PulsePerSecondData_getUtcDates(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    // The explicit conversion operator on StringVector builds the managed string array; tmpOutput
    // is not disposed in this method.
    string[] ret = (string[]) tmpOutput;
    return ret;
  }

  /// <summary>
  /// Follows the same copy pattern as getIndices; the pinned buffer is a bool array, so the native
  /// side writes one managed bool per element.
  /// </summary>
  public bool[] getStatus() {
    BoolArray1 tmpOutput = new BoolArray1(TTPINVOKE.PulsePerSecondData_getStatus(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
bool[] ret = new bool[tmpOutput.getSize(0)];
unsafe {
  fixed (bool* ret_ptr = ret) {
    tmpOutput.get((IntPtr) ret_ptr);
  }
}
    tmpOutput.Dispose();
    return ret;
}

  /// <summary>
  /// Read-only property that asks the native object on every access rather than caching the value,
  /// so it reflects the native value at the moment it is read.
  /// </summary>
  public uint size {
    get {
      uint ret = TTPINVOKE.PulsePerSecondData_size_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
