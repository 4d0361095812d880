/*
 * Wraps an unmanaged coincidence object built from several channel groups, on top of IteratorBase.
 * The base receives the upcast pointer, and this class keeps its own handle for the Coincidences
 * functions. Disposal deletes through delete_Coincidences only while the shared inherited
 * ownership flag is set, then chains to IteratorBase. Results and settings pass through TTPINVOKE,
 * followed by a check for a pending exception.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

public class Coincidences : IteratorBase {
  private HandleRef swigCPtr;

  internal Coincidences(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Coincidences_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Coincidences obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership the same way as the other wrappers. The flag is cleared before Dispose, so
  /// the returned handle still points to live memory.
  /// </summary>
  internal static HandleRef swigRelease(Coincidences obj) {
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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_Coincidences(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The jagged array is converted with an explicit IntVectorVector cast. A null tagger is passed
  /// as a zero handle.
  /// </summary>
  public Coincidences(TimeTaggerBase tagger, int[][] coincidenceGroups, long coincidenceWindow, CoincidenceTimestamp timestamp) : this(TTPINVOKE.new_Coincidences__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVectorVector.getCPtr((IntVectorVector)coincidenceGroups), coincidenceWindow, (int)timestamp), true) {
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public Coincidences(TimeTaggerBase tagger, int[][] coincidenceGroups, long coincidenceWindow) : this(TTPINVOKE.new_Coincidences__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVectorVector.getCPtr((IntVectorVector)coincidenceGroups), coincidenceWindow), true) {
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public int[] getChannels() {
    // The returned unmanaged vector is wrapped as owned, then copied into an int[] by the explicit
    // cast on the next line.
    IntVector ret = new IntVector(TTPINVOKE.Coincidences_getChannels(swigCPtr), true);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }

  public void setCoincidenceWindow(long coincidenceWindow) {
    TTPINVOKE.Coincidences_setCoincidenceWindow(swigCPtr, coincidenceWindow);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
