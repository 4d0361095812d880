/*
 * Wraps a native crosstalk transform under IteratorBase. Its two constructors send the tagger
 * handle, two channel numbers, delay and tau to a native factory, the longer one adding a copy
 * flag, and getChannel reads a channel number back. Disposal deletes the native object when owned
 * and then defers to IteratorBase.
 */
namespace ElriVik.TimeTagger.Experimental {

using System;
using System.Runtime.InteropServices;

public class TransformCrosstalk : IteratorBase {
  private HandleRef swigCPtr;

  internal TransformCrosstalk(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Experimental_TransformCrosstalk_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TransformCrosstalk obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out: the returned handle becomes the caller's to delete, and this wrapper is
  /// disposed without deleting. Throws when not owned.
  /// </summary>
  internal static HandleRef swigRelease(TransformCrosstalk obj) {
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
    lock(this) {
      // Skipped on repeat disposal because the handle is already zero.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_Experimental_TransformCrosstalk(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null tagger is passed as a zero handle; no argument is checked in managed code before the
  /// native call.
  /// </summary>
  public TransformCrosstalk(TimeTaggerBase tagger, int input_channel, int relay_input_channel, double delay, double tau, bool copy) : this(TTPINVOKE.new_Experimental_TransformCrosstalk__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel, relay_input_channel, delay, tau, copy), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaves copy unsent and calls the separate __SWIG_1 entry point.
  /// </summary>
  public TransformCrosstalk(TimeTaggerBase tagger, int input_channel, int relay_input_channel, double delay, double tau) : this(TTPINVOKE.new_Experimental_TransformCrosstalk__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel, relay_input_channel, delay, tau), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getChannel() {
    int ret = TTPINVOKE.Experimental_TransformCrosstalk_getChannel(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
