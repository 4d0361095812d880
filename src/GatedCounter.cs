/*
 * Wraps a native counter that collects clicks from several channels between begin and end channel
 * events. The constructors create an owned native object, and shorter overloads call separate
 * native entry points. getIndex and getBinWidths copy native long arrays into managed ones through
 * the same pinned-pointer path. ready reports a native flag.
 */
namespace ElriVik.TimeTagger;
using System;
using System.Runtime.InteropServices;

public partial class GatedCounter : IteratorBase {

  /// <summary>
  /// swigCPtr holds this type's pointer, and the base gets the pointer converted for IteratorBase.
  /// </summary>
  internal GatedCounter(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.GatedCounter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The inherited ownership flag is cleared before base.Dispose, so only delete_GatedCounter frees
  /// the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_GatedCounter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// click_channels goes through IntVector's explicit conversion. Ownership true makes Dispose
  /// delete the native counter.
  /// </summary>
  public GatedCounter(TimeTaggerBase tagger, int[] click_channels, int begin_channel, int end_channel, int n_values) : this(TTPINVOKE.new_GatedCounter__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)click_channels), begin_channel, end_channel, n_values), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Without n_values, a separate native entry point is called, and managed code supplies no count.
  /// </summary>
  public GatedCounter(TimeTaggerBase tagger, int[] click_channels, int begin_channel, int end_channel) : this(TTPINVOKE.new_GatedCounter__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)click_channels), begin_channel, end_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only begin_channel is given, so no end channel is passed from managed code.
  /// </summary>
  public GatedCounter(TimeTaggerBase tagger, int[] click_channels, int begin_channel) : this(TTPINVOKE.new_GatedCounter__SWIG_2(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)click_channels), begin_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag comes straight from the native object, and a pending native exception is rethrown
  /// before it is returned.
  /// </summary>
  public bool ready() {
    bool ret = TTPINVOKE.GatedCounter_ready(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
