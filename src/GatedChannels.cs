/*
 * Wraps a native measurement over several input channels bounded by a gate start and stop channel.
 * The constructors create an owned native object. getChannels converts the native channel list
 * back to int[]. Disposal deletes the native object through delete_GatedChannels, then passes
 * control on to the iterator base.
 */
namespace ElriVik.TimeTagger;
using System;
using System.Runtime.InteropServices;

public class GatedChannels : IteratorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while swigCPtr keeps this type's own pointer.
  /// </summary>
  internal GatedChannels(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.GatedChannels_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GatedChannels obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(GatedChannels obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Clearing the inherited ownership flag before base.Dispose stops the base level from deleting
  /// the same native object a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_GatedChannels(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// input_channels goes through IntVector's explicit conversion and is passed by pointer. The enum
  /// initial is cast to its int value for the native call.
  /// </summary>
  public GatedChannels(TimeTaggerBase tagger, int[] input_channels, int gate_start_channel, int gate_stop_channel, GatedChannelInitial initial) : this(TTPINVOKE.new_GatedChannels__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)input_channels), gate_start_channel, gate_stop_channel, (int)initial), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public GatedChannels(TimeTaggerBase tagger, int[] input_channels, int gate_start_channel, int gate_stop_channel) : this(TTPINVOKE.new_GatedChannels__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)input_channels), gate_start_channel, gate_stop_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The IntVector is created owning its native vector and is turned back into int[] by its
  /// explicit cast.
  /// </summary>
  public int[] getChannels() {
    IntVector tmp = new IntVector(TTPINVOKE.GatedChannels_getChannels(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[]) tmp;
  }

}
