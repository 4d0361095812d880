/*
 * Wraps a native pattern signal generator so managed code can create and release it. Public
 * constructors pass their arguments to a native factory, take ownership of the returned pointer,
 * then rethrow any queued native error. This class and its base SignalGeneratorBase each hold a
 * handle to the same object, and Dispose deletes it here before the base clears its own handle.
 */
namespace ElriVik.TimeTagger.Experimental {

using System;
using System.Runtime.InteropServices;

public class PatternSignalGenerator : SignalGeneratorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by the upcast entry point; this field keeps the
  /// unconverted one.
  /// </summary>
  internal PatternSignalGenerator(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Experimental_PatternSignalGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PatternSignalGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before calling Dispose, so Dispose only zeroes the handle and the returned
  /// handle passes ownership to the caller; throws if the wrapper does not own the object.
  /// </summary>
  internal static HandleRef swigRelease(PatternSignalGenerator obj) {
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
          // Cleared first so SignalGeneratorBase.Dispose, which checks the same flag, does not
          // delete the object a second time.
          swigCMemOwn = false;
          TTPINVOKE.delete_Experimental_PatternSignalGenerator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public PatternSignalGenerator(TimeTaggerBase tagger, long[] sequence, bool repeat, long start_delay, long spacing, int base_channel) : this(TTPINVOKE.new_Experimental_PatternSignalGenerator__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), LongLongVector.getCPtr((LongLongVector)sequence), repeat, start_delay, spacing, base_channel), true) {
    // The native call runs in the constructor initializer, so its queued error surfaces here,
    // after the wrapper already owns the pointer.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each shorter overload drops one trailing parameter and calls its own native entry point; this
  /// one omits base_channel.
  /// </summary>
  public PatternSignalGenerator(TimeTaggerBase tagger, long[] sequence, bool repeat, long start_delay, long spacing) : this(TTPINVOKE.new_Experimental_PatternSignalGenerator__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), LongLongVector.getCPtr((LongLongVector)sequence), repeat, start_delay, spacing), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public PatternSignalGenerator(TimeTaggerBase tagger, long[] sequence, bool repeat, long start_delay) : this(TTPINVOKE.new_Experimental_PatternSignalGenerator__SWIG_2(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), LongLongVector.getCPtr((LongLongVector)sequence), repeat, start_delay), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public PatternSignalGenerator(TimeTaggerBase tagger, long[] sequence, bool repeat) : this(TTPINVOKE.new_Experimental_PatternSignalGenerator__SWIG_3(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), LongLongVector.getCPtr((LongLongVector)sequence), repeat), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public PatternSignalGenerator(TimeTaggerBase tagger, long[] sequence) : this(TTPINVOKE.new_Experimental_PatternSignalGenerator__SWIG_4(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), LongLongVector.getCPtr((LongLongVector)sequence)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
