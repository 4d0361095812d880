/*
 * Wraps a native heralded correlation measurement over two signal channels and an idler channel,
 * with optional coincidence window, bin width and bin count. The constructors create an owned
 * native object, and shorter overloads call their own native entry points. Results come out as a
 * separate HeraldedG2Data wrapper, and a coincidence channel number can be queried.
 */
namespace ElriVik.TimeTagger;
using System;
using System.Runtime.InteropServices;

public class HeraldedG2 : IteratorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper holds the upcast pointer, and swigCPtr keeps this type's pointer.
  /// </summary>
  internal HeraldedG2(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.HeraldedG2_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HeraldedG2 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(HeraldedG2 obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Clearing the inherited flag first means only delete_HeraldedG2 frees the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_HeraldedG2(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Ownership true means Dispose deletes the new native object, and a null tagger is passed as a
  /// zero handle.
  /// </summary>
  public HeraldedG2(TimeTaggerBase tagger, int signal_1, int signal_2, int idler, long coincidence_window, long binwidth, int n_bins) : this(TTPINVOKE.new_HeraldedG2__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), signal_1, signal_2, idler, coincidence_window, binwidth, n_bins), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public HeraldedG2(TimeTaggerBase tagger, int signal_1, int signal_2, int idler, long coincidence_window, long binwidth) : this(TTPINVOKE.new_HeraldedG2__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), signal_1, signal_2, idler, coincidence_window, binwidth), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the coincidence window is given, so managed code supplies no bin width or bin count.
  /// </summary>
  public HeraldedG2(TimeTaggerBase tagger, int signal_1, int signal_2, int idler, long coincidence_window) : this(TTPINVOKE.new_HeraldedG2__SWIG_2(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), signal_1, signal_2, idler, coincidence_window), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new HeraldedG2Data wrapper created with ownership true, so the caller
  /// should Dispose it to free its native memory.
  /// </summary>
  public HeraldedG2Data getDataObject() {
    HeraldedG2Data ret = new HeraldedG2Data(TTPINVOKE.HeraldedG2_getDataObject(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the channel number reported by the native object; nothing is cached on the managed
  /// side.
  /// </summary>
  public int getCoincidenceChannel() {
    int ret = TTPINVOKE.HeraldedG2_getCoincidenceChannel(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
