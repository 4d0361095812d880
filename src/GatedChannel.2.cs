namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own pointer while the base keeps the upcast one. Both share the inherited swigCMemOwn
/// flag.
/// </summary>
public class GatedChannel : GatedChannels {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type, which need not equal cPtr.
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
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes through delete_GatedChannel first and clears the shared flag. After that, base.Dispose
  /// only zeroes its own handle.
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
  /// A null tagger becomes a zero handle. Errors from the native constructor surface as the pending
  /// exception thrown here.
  /// </summary>
  public GatedChannel(TimeTaggerBase tagger, int input_channel, int gate_start_channel, int gate_stop_channel, GatedChannelInitial initial) : this(TTPINVOKE.new_GatedChannel__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel, gate_start_channel, gate_stop_channel, (int)initial), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public GatedChannel(TimeTaggerBase tagger, int input_channel, int gate_start_channel, int gate_stop_channel) : this(TTPINVOKE.new_GatedChannel__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel, gate_start_channel, gate_stop_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getChannel() {
    int ret = TTPINVOKE.GatedChannel_getChannel(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
