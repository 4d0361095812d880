/*
 * Wraps an unmanaged single-group coincidence object as a subclass of Coincidences. It keeps its
 * own handle, while the base receives the pointer converted by Coincidence_SWIGUpcast. Neither
 * class declares swigCMemOwn, so both share the inherited ownership flag. Dispose clears that flag
 * while deleting through delete_Coincidence, so the chained base disposals only zero their handles
 * and do not delete again.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

public class Coincidence : Coincidences {
  /// <summary>
  /// Handle typed for the Coincidence functions. It is kept separately from the base's handle for
  /// the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  internal Coincidence(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Coincidence_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal new static HandleRef getCPtr(Coincidence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal new static HandleRef swigRelease(Coincidence obj) {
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
  /// Zeroes its own handle first, then always chains to the base disposal inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_Coincidence(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The channel array is converted with an explicit IntVector cast before its handle is passed. A
  /// null tagger becomes a zero handle, and the timestamp enum is passed as its int value.
  /// </summary>
  public Coincidence(TimeTaggerBase tagger, int[] channels, long coincidenceWindow, CoincidenceTimestamp timestamp) : this(TTPINVOKE.new_Coincidence__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)channels), coincidenceWindow, (int)timestamp), true) {
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate unmanaged constructor that takes no timestamp argument.
  /// </summary>
  public Coincidence(TimeTaggerBase tagger, int[] channels, long coincidenceWindow) : this(TTPINVOKE.new_Coincidence__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)channels), coincidenceWindow), true) {
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate unmanaged constructor that takes neither a window nor a timestamp.
  /// </summary>
  public Coincidence(TimeTaggerBase tagger, int[] channels) : this(TTPINVOKE.new_Coincidence__SWIG_2(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)channels)), true) {
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getChannel() {
    int ret = TTPINVOKE.Coincidence_getChannel(swigCPtr);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
