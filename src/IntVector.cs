/*
 * Wraps a native vector of int. Managed int[] arrays convert to it and back implicitly; the
 * native vector is built one Add at a time and read back with one bulk copy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// <summary>
/// Wraps one native int vector, with a flag saying whether Dispose deletes it or only drops the
/// handle.
/// </summary>
internal class IntVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IntVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, which is how a null int[] reaches native calls after the
  /// implicit conversion.
  /// </summary>
  internal static HandleRef getCPtr(IntVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock plus clearing the flag before the delete ensure that the finalizer and Dispose free
  /// the vector at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_IntVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntVector() : this(TTPINVOKE.new_IntVector(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends each element through Add, preserving order. Null throws, and an empty sequence yields
  /// an empty owned vector.
  /// </summary>
  public IntVector(IEnumerable<int> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (int element in c)
      this.Add(element);
  }

  public void Add(int x) {
    TTPINVOKE.IntVector_Add(swigCPtr, x);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Count {
    get {
      int ret = (int)TTPINVOKE.IntVector_size(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Allocates Count ints and pins them for one native bulk copy. A vector of 3 values returns a
  /// 3-element array, and an empty one returns an empty array.
  /// </summary>
  public unsafe int[] ToArray() {
    int[] ret = new int[Count];
    fixed (int* p = ret) {
      TTPINVOKE.IntVector_get(swigCPtr, (IntPtr)p);
    }
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each conversion from a non-null array allocates a new owned native vector. Null stays null in
  /// both directions.
  /// </summary>
  public static implicit operator IntVector(int[] a) => a == null ? null : new IntVector(a);

  public static implicit operator int[](IntVector vector) => vector?.ToArray();
}

}
