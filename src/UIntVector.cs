/*
 * Wraps a native vector of unsigned int. Managed uint[] arrays convert to it and back implicitly; the
 * native vector is built one Add at a time and read back with one bulk copy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

internal class UIntVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UIntVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UIntVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UIntVector() {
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
          TTPINVOKE.delete_UIntVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public UIntVector() : this(TTPINVOKE.new_UIntVector(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an empty native vector first, then appends each element in enumeration order; for {3,
  /// 1, 4} that is three Add calls, and Count becomes 3.
  /// </summary>
  public UIntVector(IEnumerable<uint> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (uint element in c)
      this.Add(element);
  }

  public void Add(uint x) {
    TTPINVOKE.UIntVector_Add(swigCPtr, x);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Count {
    get {
      // The native size is narrowed to int to match the managed array length that ToArray
      // allocates.
      int ret = (int)TTPINVOKE.UIntVector_size(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public unsafe uint[] ToArray() {
    // Count is read before pinning so the array matches the native size; the single get call then
    // copies all elements into the pinned buffer, and a pending native exception is checked only
    // after the copy.
    uint[] ret = new uint[Count];
    fixed (uint* p = ret) {
      TTPINVOKE.UIntVector_get(swigCPtr, (IntPtr)p);
    }
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both conversions map null to null, so a null array becomes a null vector, which getCPtr turns
  /// into a null handle, and a null vector converts back to a null array.
  /// </summary>
  public static implicit operator UIntVector(uint[] a) => a == null ? null : new UIntVector(a);

  public static implicit operator uint[](UIntVector vector) => vector?.ToArray();
}

}
