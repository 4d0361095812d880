/*
 * Manages the lifetime of a GatedChannels wrapper that sits over an IteratorBase. The derived
 * handle and the base handle point into the same native object, and both classes read the
 * ownership flag declared in IteratorBase. Disposing the derived part first deletes through the
 * derived native call and clears that flag, so the base Dispose then only zeroes its own handle.
 * The public constructor builds the native object and takes ownership of it.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

public partial class GatedChannels : IteratorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches the base constructor, so the base keeps its own handle
  /// of the base type.
  /// </summary>
  internal GatedChannels(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.GatedChannels_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GatedChannels obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the shared flag before Dispose means neither this class nor the base deletes. Both
  /// handles are zeroed, and the captured pointer goes to the caller.
  /// </summary>
  internal static HandleRef swigRelease(GatedChannels obj) {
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
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_GatedChannels(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base call comes after the flag is cleared, so it cannot delete the same native object
      // a second time.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null tagger becomes a zero handle. input_channels converts implicitly into a new native int
  /// vector, and a null array passes as a zero handle.
  /// </summary>
  public GatedChannels(TimeTaggerBase tagger, int[] input_channels, int gate_start_channel, int gate_stop_channel) : this(TTPINVOKE.new_GatedChannels__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr(input_channels), gate_start_channel, gate_stop_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
