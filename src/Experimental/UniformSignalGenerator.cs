/*
 * Wraps a native uniform signal generator attached to a tagger through that tagger's native
 * handle. A public constructor builds the native object and takes ownership of it. The internal
 * constructor keeps the pointer here and passes an upcast copy to SignalGeneratorBase, which
 * shares the swigCMemOwn flag. getCPtr lends the pointer to interop calls, swigRelease hands
 * ownership over, and Dispose deletes the native object only while ownership is held.
 */
namespace ElriVik.TimeTagger.Experimental {

using System;
using System.Runtime.InteropServices;

public class UniformSignalGenerator : SignalGeneratorBase {
  private HandleRef swigCPtr;

  internal UniformSignalGenerator(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Experimental_UniformSignalGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UniformSignalGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the memory. The flag is cleared before Dispose, so Dispose
  /// zeroes the handle without deleting, and the returned pointer is the only remaining reference.
  /// </summary>
  internal static HandleRef swigRelease(UniformSignalGenerator obj) {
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
    // The lock stops two threads from both deleting the object. Zeroing swigCPtr makes any
    // repeated Dispose a no-op at this level.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_Experimental_UniformSignalGenerator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null tagger is sent as a zero handle. Native errors raised during construction are held as
  /// pending and rethrown by the check below.
  /// </summary>
  public UniformSignalGenerator(TimeTaggerBase tagger, long upper_bound, long lower_bound, int base_channel, int seed) : this(TTPINVOKE.new_Experimental_UniformSignalGenerator__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), upper_bound, lower_bound, base_channel, seed), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public UniformSignalGenerator(TimeTaggerBase tagger, long upper_bound, long lower_bound, int base_channel) : this(TTPINVOKE.new_Experimental_UniformSignalGenerator__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), upper_bound, lower_bound, base_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public UniformSignalGenerator(TimeTaggerBase tagger, long upper_bound, long lower_bound) : this(TTPINVOKE.new_Experimental_UniformSignalGenerator__SWIG_2(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), upper_bound, lower_bound), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shorter overloads call separate native entry points, so any omitted trailing arguments
  /// take defaults chosen on the native side.
  /// </summary>
  public UniformSignalGenerator(TimeTaggerBase tagger, long upper_bound) : this(TTPINVOKE.new_Experimental_UniformSignalGenerator__SWIG_3(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), upper_bound), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
