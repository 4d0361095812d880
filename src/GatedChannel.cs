/*
 * Wraps a native gated-channel measurement built on top of the gated-channels wrapper and adds a
 * single-channel query. The public constructors create and own the native object. Dispose deletes
 * it through this class's destructor call before the base wrappers clear their own handles.
 */
namespace ElriVik.TimeTagger;
using System;
using System.Runtime.InteropServices;

public partial class GatedChannel : GatedChannels {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrappers get the pointer converted to their native base type, while swigCPtr keeps
  /// the derived pointer for this class's own calls.
  /// </summary>
  internal GatedChannel(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.GatedChannel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GatedChannel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(GatedChannel obj) {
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
  /// swigCMemOwn is inherited, so clearing it here before base.Dispose leaves the base levels only
  /// zeroing their handles. The native object is therefore deleted once, by delete_GatedChannel.
  /// Monitor locks are reentrant, so the base's lock(this) does not block.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_GatedChannel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true gives this wrapper ownership, and a null tagger becomes a zero handle. The
  /// pending check turns a native construction error into a thrown exception.
  /// </summary>
  public GatedChannel(TimeTaggerBase tagger, int input_channel, int gate_start_channel, int gate_stop_channel, GatedChannelInitial initial) : this(TTPINVOKE.new_GatedChannel__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel, gate_start_channel, gate_stop_channel, (int)initial), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits initial; the native entry point called here receives no initial state from managed code.
  /// </summary>
  public GatedChannel(TimeTaggerBase tagger, int input_channel, int gate_start_channel, int gate_stop_channel) : this(TTPINVOKE.new_GatedChannel__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel, gate_start_channel, gate_stop_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getChannel() {
    int ret = TTPINVOKE.GatedChannel_getChannel(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
