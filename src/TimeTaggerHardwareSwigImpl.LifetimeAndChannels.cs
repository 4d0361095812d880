/*
 * Wraps a native time-tagger object held by pointer, forwarding channel calls through TTPINVOKE
 * and rethrowing any exception the native side left pending.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

public partial class TimeTaggerHardwareSwigImpl : TimeTaggerHardware, IDisposable {

  internal TimeTaggerHardwareSwigImpl(IntPtr cPtr, bool cMemoryOwn) {
    // The flag records whether this wrapper owns the native memory.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TimeTaggerHardwareSwigImpl obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      // A null wrapper maps to a handle over a zero pointer.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  public virtual void setNormalization(int[] channels, bool state) {
    TTPINVOKE.TimeTaggerHardwareSwigImpl_setNormalization(swigCPtr, IntVector.getCPtr((IntVector)channels), state);
    // Native errors are held as pending rather than thrown, so each call checks afterwards.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int[] getChannelList() {
    // Passing true gives the vector ownership of the returned native memory.
    IntVector ret = new IntVector(TTPINVOKE.TimeTaggerHardwareSwigImpl_getChannelList__SWIG_1(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }

}

}
