/*
 * Wraps a native channel gate built from an open channel, a close channel and, in one constructor,
 * a GatedChannelInitial value, and keeps a handle plus an ownership flag. Both public constructors
 * call a native factory, take ownership of the result, and rethrow any exception the native layer
 * left pending. The three properties read their values from native code through the handle on
 * every access. Dispose and the finalizer delete the native object only while the wrapper owns it,
 * and swigRelease hands that ownership to the caller instead.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

public class ChannelGate : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ChannelGate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ChannelGate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ChannelGate obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared first so that the Dispose below only zeroes the handle and leaves the
      // native gate alive for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ChannelGate() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two concurrent Dispose calls from both reaching the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_ChannelGate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ChannelGate(int gate_open_channel, int gate_close_channel, GatedChannelInitial initial) : this(TTPINVOKE.new_ChannelGate__SWIG_0(gate_open_channel, gate_close_channel, (int)initial), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public ChannelGate(int gate_open_channel, int gate_close_channel) : this(TTPINVOKE.new_ChannelGate__SWIG_1(gate_open_channel, gate_close_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public int gate_open_channel {
    get {
      int ret = TTPINVOKE.ChannelGate_gate_open_channel_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int gate_close_channel {
    get {
      int ret = TTPINVOKE.ChannelGate_gate_close_channel_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GatedChannelInitial initial {
    get {
      int ret = TTPINVOKE.ChannelGate_initial_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      // The native int is cast back to the enum with no range check on the managed side.
      return (GatedChannelInitial)ret;
    } 
  }

}

}
