/*
 * Wraps a native frequency-stability measurement behind a managed class. The constructors build
 * the native object through TTPINVOKE and own it, getDataObject asks it for a data snapshot, and
 * Dispose deletes it.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

public class FrequencyStability : IteratorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer after the upcast call, while this class keeps the raw pointer
  /// for its own native calls.
  /// </summary>
  internal FrequencyStability(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.FrequencyStability_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FrequencyStability obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(FrequencyStability obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so the handle is dropped without deleting the native
      // object, which the caller now owns.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected  override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is cleared before the delete, so a repeated Dispose cannot delete twice.
          TTPINVOKE.delete_FrequencyStability(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public FrequencyStability(TimeTaggerBase tagger, int channel, ulong[] steps, long average, ulong trace_len) : this(TTPINVOKE.new_FrequencyStability__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), channel, ULongLongVector.getCPtr((ULongLongVector)steps), average, trace_len), true) {
    // A native error is stored as pending during the call and rethrown here.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload and the next omit trailing arguments, leaving those values to the native
  /// constructor.
  /// </summary>
  public FrequencyStability(TimeTaggerBase tagger, int channel, ulong[] steps, long average) : this(TTPINVOKE.new_FrequencyStability__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), channel, ULongLongVector.getCPtr((ULongLongVector)steps), average), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public FrequencyStability(TimeTaggerBase tagger, int channel, ulong[] steps) : this(TTPINVOKE.new_FrequencyStability__SWIG_2(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), channel, ULongLongVector.getCPtr((ULongLongVector)steps)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public FrequencyStabilityData getDataObject() {
    // The data wrapper is created as owner of the returned native data.
    FrequencyStabilityData ret = new FrequencyStabilityData(TTPINVOKE.FrequencyStability_getDataObject(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
