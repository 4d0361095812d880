/*
 * Wraps a native vector of int vectors; a jagged int[][] converts to it implicitly, one inner array per entry.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// <summary>
/// Holds a native vector of int vectors, deleted on Dispose only when this wrapper owns it.
/// </summary>
internal class IntVectorVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IntVectorVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntVectorVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntVectorVector() {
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
          TTPINVOKE.delete_IntVectorVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntVectorVector() : this(TTPINVOKE.new_IntVectorVector(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// x goes through IntVector's implicit conversion, which builds a temporary native vector for the
  /// call. A null x becomes a zero handle through getCPtr.
  /// </summary>
  public void Add(int[] x) {
    TTPINVOKE.IntVectorVector_Add(swigCPtr, IntVector.getCPtr((IntVector)x));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null outer array returns null. Otherwise each inner array is added in order, so {{1,2},{3}}
  /// yields two entries of sizes 2 and 1.
  /// </summary>
  public static implicit operator IntVectorVector(int[][] a) {
    if (a == null)
      return null;
    IntVectorVector ret = new IntVectorVector();
    foreach (int[] x in a)
      ret.Add(x);
    return ret;
  }
}

}
