/*
 * Manages the lifetime of a native char array and forwards size, length and copy-out queries to it
 * through TTPINVOKE. Each query passes the held handle, then turns any error the native side left
 * pending into a managed exception before returning.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

internal class CharArray3 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CharArray3(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the wrapper to the pointer, keeping the wrapper from being collected while a
    // native call using it runs.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so it reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CharArray3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CharArray3 obj) {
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

  ~CharArray3() {
    // Finalization releases native memory only if Dispose was never called, since Dispose
    // suppresses the finalizer.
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
          TTPINVOKE.delete_CharArray3(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CharArray3() : this(TTPINVOKE.new_CharArray3(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.CharArray3_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getLength() {
    ulong ret = TTPINVOKE.CharArray3_getLength(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void get(IntPtr fixed_output) {
    TTPINVOKE.CharArray3_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
