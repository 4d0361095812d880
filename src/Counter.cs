/*
 * Wraps a native Counter measurement. The three public constructors pass the tagger, the channels
 * and, optionally, the bin width and value count to separate native constructors, then raise any
 * exception the native call left pending. The object keeps its own typed handle beside the upcast
 * handle held by IteratorBase. Dispose deletes the native object through the typed handle only
 * while it is owned, then lets the base clean up. getDataObject hands results out as an owned
 * CounterData.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {
public partial class Counter : IteratorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type, while this class keeps the original
  /// pointer for Counter calls, so two handles refer to one native object.
  /// </summary>
  internal Counter(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Counter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Counter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Counter obj) {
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
          swigCMemOwn = false;
          TTPINVOKE.delete_Counter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Counter(TimeTaggerBase tagger, int[] channels, long binwidth, int n_values) : this(TTPINVOKE.new_Counter__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)channels), binwidth, n_values), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public Counter(TimeTaggerBase tagger, int[] channels, long binwidth) : this(TTPINVOKE.new_Counter__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)channels), binwidth), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public Counter(TimeTaggerBase tagger, int[] channels) : this(TTPINVOKE.new_Counter__SWIG_2(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)channels)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public CounterData getDataObject(bool remove) {
    // The result is wrapped with ownership true, so disposing or finalizing the CounterData
    // deletes the native result; the remove flag is passed through unchanged.
    CounterData ret = new CounterData(TTPINVOKE.Counter_getDataObject__SWIG_0(swigCPtr, remove), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
