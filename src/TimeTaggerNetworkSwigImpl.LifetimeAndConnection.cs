/*
 * Wraps a native network time tagger behind a HandleRef and forwards connection checks, channel
 * listing, test-signal and LED calls to TTPINVOKE. The constructor records the pointer and whether
 * this wrapper owns it. Dispose frees the native object only when owned, then clears the handle.
 */
namespace ElriVik.TimeTagger {
using System;
using System.Runtime.InteropServices;

public partial class  TimeTaggerNetworkSwigImpl : TimeTaggerNetwork, TimeTaggerBase, System.IDisposable, TimeTaggerSource, TimeTaggerHardware {

  internal TimeTaggerNetworkSwigImpl(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr    = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Locking and zeroing the handle make repeated Dispose calls no-ops, and clearing swigCMemOwn
  /// before the delete frees the native object at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_TimeTaggerNetworkSwigImpl(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef TimeTaggerNetwork.GetInterfaceCPtr() {
    return new HandleRef(this, TTPINVOKE.TimeTaggerNetworkSwigImpl_TimeTaggerNetwork_GetInterfaceCPtr(swigCPtr.Handle));
  }
  public virtual bool isConnected() {
    bool ret = TTPINVOKE.TimeTaggerNetworkSwigImpl_isConnected(swigCPtr);
    // An error raised during the native call is held as pending and rethrown here, so a failed
    // call never returns ret.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int[] getChannelList() {
    // Passing true makes the IntVector own the returned native vector.
    IntVector ret = new IntVector(TTPINVOKE.TimeTaggerNetworkSwigImpl_getChannelList__SWIG_1(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }

  public virtual void setTestSignal(int[] channel, bool enabled) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setTestSignal__SWIG_1(swigCPtr, IntVector.getCPtr((IntVector)channel), enabled);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setLED(uint bitmask) {
    TTPINVOKE.TimeTaggerNetworkSwigImpl_setLED(swigCPtr, bitmask);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
