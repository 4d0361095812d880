/*
 * Wraps a native synthetic single-tag object as an IteratorBase: the constructors have TTPINVOKE
 * create it, swigCPtr keeps its pointer, and each method passes that pointer back and then
 * rethrows any exception the native call left pending. Dispose deletes the native object only
 * while the wrapper owns it, and swigRelease hands that ownership to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

public class SyntheticSingleTag : IteratorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer for its IteratorBase calls, while swigCPtr keeps the
  /// pointer used for this type's own calls.
  /// </summary>
  internal SyntheticSingleTag(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.SyntheticSingleTag_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SyntheticSingleTag obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the native object survives and its handle can be returned;
  /// it throws if ownership was already gone, and null yields a zero handle.
  /// </summary>
  internal static new HandleRef swigRelease(SyntheticSingleTag obj) {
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
  /// Ownership is cleared before the delete so a repeated Dispose cannot free twice; the handle is
  /// zeroed even when it was not owned.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_SyntheticSingleTag(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null tagger is passed on as a zero handle.
  /// </summary>
  public SyntheticSingleTag(TimeTaggerBase tagger, int base_channel) : this(TTPINVOKE.new_SyntheticSingleTag__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), base_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public SyntheticSingleTag(TimeTaggerBase tagger) : this(TTPINVOKE.new_SyntheticSingleTag__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr()), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void trigger()
  {
    TTPINVOKE.SyntheticSingleTag_trigger(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getChannel()
  {
    int ret = TTPINVOKE.SyntheticSingleTag_getChannel(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
