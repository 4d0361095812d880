/*
 * Wraps a native dead-time transform under IteratorBase, built from an input channel, a dead time
 * and an optional copy flag. The wrapper owns what its public constructors create, deletes it once
 * on Dispose, and rethrows native errors queued by each call.
 */
namespace ElriVik.TimeTagger.Experimental {

using System;
using System.Runtime.InteropServices;

public class TransformDeadtime : IteratorBase {
  private HandleRef swigCPtr;

  internal TransformDeadtime(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Experimental_TransformDeadtime_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TransformDeadtime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when ownership is not held; otherwise Dispose runs with ownership already cleared, so
  /// the native object survives and its handle is returned.
  /// </summary>
  internal static HandleRef swigRelease(TransformDeadtime obj) {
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

  protected override void Dispose(bool disposing) {
    // Locking the wrapper keeps two concurrent Dispose calls from both deleting the object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_Experimental_TransformDeadtime(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public TransformDeadtime(TimeTaggerBase tagger, int input_channel, double deadtime, bool copy) : this(TTPINVOKE.new_Experimental_TransformDeadtime__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel, deadtime, copy), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits copy and calls __SWIG_1 instead of __SWIG_0.
  /// </summary>
  public TransformDeadtime(TimeTaggerBase tagger, int input_channel, double deadtime) : this(TTPINVOKE.new_Experimental_TransformDeadtime__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel, deadtime), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getChannel() {
    // After disposal swigCPtr is a zero handle, so this call passes a null pointer.
    int ret = TTPINVOKE.Experimental_TransformDeadtime_getChannel(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
