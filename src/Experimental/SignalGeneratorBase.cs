/*
 * Base wrapper for the native signal generators, sitting between IteratorBase and classes such as
 * PatternSignalGenerator and PhotonGenerator. It has no public constructor, so an instance comes
 * only from a derived class or the internal pointer constructor, and it adds one native query,
 * getChannel.
 */
namespace ElriVik.TimeTagger.Experimental {

using System;
using System.Runtime.InteropServices;

public class SignalGeneratorBase : IteratorBase {
  private HandleRef swigCPtr;

  internal SignalGeneratorBase(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Experimental_SignalGeneratorBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SignalGeneratorBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SignalGeneratorBase obj) {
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
      // When a derived Dispose has run first, ownership is already cleared and this only zeroes
      // the handle; on an owning instance of this class it deletes the object itself.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_Experimental_SignalGeneratorBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public int getChannel() {
    int ret = TTPINVOKE.Experimental_SignalGeneratorBase_getChannel(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
