/*
 * Wraps a native vector of double. Managed double[] arrays convert to it and back implicitly; the
 * native vector is built one Add at a time and read back with one bulk copy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// <summary>
/// Keeps a handle to one native vector plus a flag telling whether this wrapper must delete it; the
/// flag decides whether Dispose frees native memory or only forgets the pointer.
/// </summary>
internal class DoubleVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DoubleVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null across to the native side
  /// without checking it first.
  /// </summary>
  internal static HandleRef getCPtr(DoubleVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DoubleVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops a finalizer and an explicit Dispose from both deleting. Clearing swigCMemOwn
  /// before the delete and zeroing the handle afterwards makes any later call do nothing. The
  /// disposing argument is not used.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_DoubleVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DoubleVector() : this(TTPINVOKE.new_DoubleVector(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the new, owned vector by calling Add once per element, in order. An empty sequence
  /// leaves it empty, and null throws before anything is added.
  /// </summary>
  public DoubleVector(IEnumerable<double> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (double element in c)
      this.Add(element);
  }

  public void Add(double x) {
    TTPINVOKE.DoubleVector_Add(swigCPtr, x);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Count {
    get {
      int ret = (int)TTPINVOKE.DoubleVector_size(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Sizes the managed array from Count, then pins it so the native side can write every element in
  /// one copy. For example, a vector of 5 values gives a 5-element array.
  /// </summary>
  public unsafe double[] ToArray() {
    double[] ret = new double[Count];
    fixed (double* p = ret) {
      TTPINVOKE.DoubleVector_get(swigCPtr, (IntPtr)p);
    }
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null array becomes null, not an empty vector. Any other array produces a new native vector
  /// that this wrapper owns.
  /// </summary>
  public static implicit operator DoubleVector(double[] a) => a == null ? null : new DoubleVector(a);

  public static implicit operator double[](DoubleVector vector) => vector?.ToArray();
}

}
