namespace ElriVik.TimeTagger
{

using System;
using System.Runtime.InteropServices;

public class OverflowInjector : IteratorBase {
  private HandleRef swigCPtr;

  internal OverflowInjector(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.OverflowInjector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(OverflowInjector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(OverflowInjector obj) {
    if (obj != null) {
      // Releasing a wrapper that does not own the native object is refused, so the pointer is
      // never handed on as if ownership moved.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so the native object stays alive and only the managed
      // wrapper is torn down.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting so a repeated Dispose cannot free the native
          // object twice.
          swigCMemOwn = false;
          TTPINVOKE.delete_OverflowInjector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OverflowInjector(TimeTaggerBase tagger, long delay, long length) : this(TTPINVOKE.new_OverflowInjector(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), delay, length), true) {
    // Native errors are stored during the call and rethrown here as managed exceptions.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
