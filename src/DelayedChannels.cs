/*
 * Wraps a native object built from a tagger, an array of input channels and one delay. The delay
 * can be changed after creation with setDelay, and the channels are read back with getChannels.
 * Each call passes the stored handle to TTPINVOKE and rethrows any exception the native side left
 * pending.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

public class DelayedChannels : IteratorBase {
  internal DelayedChannels(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.DelayedChannels_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DelayedChannels obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(DelayedChannels obj) {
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
      // Zeroing the handle under the lock makes repeated Dispose calls no-ops. The delete runs
      // only when this wrapper owns the object, as it does after the public constructor.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_DelayedChannels(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification="aggregate non-POD object")]
  private HandleRef swigCPtr;

  /// <summary>
  /// The int[] is converted to an IntVector with an explicit cast before its handle is taken. A
  /// null tagger becomes a null pointer.
  /// </summary>
  public DelayedChannels(TimeTaggerBase tagger, int[] input_channels, long delay) : this(TTPINVOKE.new_DelayedChannels(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)input_channels), delay), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public int[] getChannels() {
    // The returned native vector is wrapped with ownership set, so that IntVector wrapper is
    // responsible for freeing it. The cast then yields the int[] that is returned.
    IntVector ret = new IntVector(TTPINVOKE.DelayedChannels_getChannels(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }

  public void setDelay(long delay) {
    TTPINVOKE.DelayedChannels_setDelay(swigCPtr, delay);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
