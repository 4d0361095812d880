/*
 * Wraps a native char array behind a handle, letting managed code read its dimension sizes and
 * length and copy its contents into a caller buffer. Dispose, the finalizer and swigRelease share
 * the handle and ownership flag, and native memory is deleted only while the flag is set.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

internal class CharArray1 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CharArray1(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CharArray1 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CharArray1 obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the Dispose below drop the handle without deleting the
      // native array, so the returned pointer stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CharArray1() {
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
          TTPINVOKE.delete_CharArray1(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls and the finalizer do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CharArray1() : this(TTPINVOKE.new_CharArray1(), true) {
    // An error raised during the native call is rethrown here as a managed exception.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.CharArray1_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getLength() {
    ulong ret = TTPINVOKE.CharArray1_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void get(IntPtr fixed_output) {
    TTPINVOKE.CharArray1_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
