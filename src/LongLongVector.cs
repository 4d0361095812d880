/*
 * Wraps a native vector of long long. Managed long[] arrays convert to it and back implicitly; the
 * native vector is built one Add at a time and read back with one bulk copy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// <summary>
/// Wraps one native long long vector through an opaque pointer. Whether this wrapper deletes it
/// depends on the ownership flag, not on who holds the managed object.
/// </summary>
internal class LongLongVector : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native vector. Dispose clears it before deleting, so a
  /// second Dispose or the finalizer cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal LongLongVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LongLongVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LongLongVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps Dispose and the finalizer from interleaving on one object. With a zero handle
  /// the call does nothing; a non-owning wrapper only forgets its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_LongLongVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public LongLongVector() : this(TTPINVOKE.new_LongLongVector(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies with one native Add per element, so n elements cost n interop calls. A null argument
  /// throws only after the empty native vector exists, and the finalizer still frees that owned
  /// vector.
  /// </summary>
  public LongLongVector(IEnumerable<long> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (long element in c)
      this.Add(element);
  }

  public void Add(long x) {
    TTPINVOKE.LongLongVector_Add(swigCPtr, x);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Count {
    get {
      int ret = (int)TTPINVOKE.LongLongVector_size(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Sizes the array from Count and pins it so the collector cannot move it while native code
  /// writes into it. Three stored values give a three-element array filled in one copy. With zero
  /// values the array is empty and the pinned address passed is zero.
  /// </summary>
  public unsafe long[] ToArray() {
    long[] ret = new long[Count];
    fixed (long* p = ret) {
      TTPINVOKE.LongLongVector_get(swigCPtr, (IntPtr)p);
    }
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each conversion creates a new owned native vector with one Add per element. A null array
  /// converts to null, which getCPtr then turns into a zero handle.
  /// </summary>
  public static implicit operator LongLongVector(long[] a) => a == null ? null : new LongLongVector(a);

  public static implicit operator long[](LongLongVector vector) => vector?.ToArray();
}

}
