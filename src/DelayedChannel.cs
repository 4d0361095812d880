/*
 * Wraps a native DelayedChannel, a DelayedChannels subclass built from a tagger, a single input
 * channel number and a delay, which reports its channel through getChannel. Each call passes the
 * stored handle to TTPINVOKE and rethrows any pending native exception.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

public class DelayedChannel : DelayedChannels {
  /// <summary>
  /// DelayedChannels gets the upcast pointer and stores its own handle. This class keeps the raw
  /// pointer for its own calls.
  /// </summary>
  internal DelayedChannel(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.DelayedChannel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DelayedChannel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(DelayedChannel obj) {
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
          // swigCMemOwn is inherited, so clearing it before delete_DelayedChannel stops
          // DelayedChannels.Dispose, which runs next, from deleting the same native object again.
          // That base call only zeroes its own handle.
          swigCMemOwn = false;
          TTPINVOKE.delete_DelayedChannel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification="aggregate non-POD object")]
  private HandleRef swigCPtr;

  /// <summary>
  /// A null tagger becomes a null pointer, and input_channel and delay are passed unchanged. Native
  /// failures surface as the pending exception thrown here.
  /// </summary>
  public DelayedChannel(TimeTaggerBase tagger, int input_channel, long delay) : this(TTPINVOKE.new_DelayedChannel(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel, delay), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getChannel() {
    int ret = TTPINVOKE.DelayedChannel_getChannel(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
