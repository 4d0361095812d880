/*
 * Binds the managed Scope to its native object. It keeps its own Scope pointer beside the upcast
 * pointer handed to IteratorBase. It builds the native object from a tagger handle, a native copy
 * of the channel list and optional window, trace and event limits. On disposal it deletes the
 * native Scope before the base releases its part.
 */
namespace ElriVik.TimeTagger {
  using global::System;
  using global::System.Runtime.InteropServices;

  /**
   * \class Scope
   * \brief Scope measurement
   */
public partial class Scope : IteratorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// cPtr points at the native Scope. The base gets the same object converted to its base-class
  /// pointer, and this class keeps the original for Scope-specific calls and for delete_Scope.
  /// </summary>
  internal Scope(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Scope_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(Scope obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. It throws if this wrapper does not own the object, and clears
  /// the ownership flag inherited from IteratorBase before Dispose so delete_Scope is skipped. It
  /// returns the pointer, which is still live. A null Scope gives a zero handle.
  /// </summary>
  internal new static HandleRef swigRelease(Scope obj) {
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
  /// Deletes the native Scope at most once and zeroes the pointer, then runs the base cleanup
  /// inside the same lock. The lock is re-entrant, so the base may lock this object again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_Scope(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each following overload drops the trailing parameter of the one before. A null tagger reaches
  /// native code as a null pointer, and the channels cross as a temporary native IntVector.
  /// </summary>
  public Scope(TimeTaggerBase tagger, int[] event_channels, int trigger_channel, long window_size, int n_traces, int n_max_events) : this(TTPINVOKE.new_Scope__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr(new IntVector(event_channels)), trigger_channel, window_size, n_traces, n_max_events), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public Scope(TimeTaggerBase tagger, int[] event_channels, int trigger_channel, long window_size, int n_traces) : this(TTPINVOKE.new_Scope__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr(new IntVector(event_channels)), trigger_channel, window_size, n_traces), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public Scope(TimeTaggerBase tagger, int[] event_channels, int trigger_channel, long window_size) : this(TTPINVOKE.new_Scope__SWIG_2(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr(new IntVector(event_channels)), trigger_channel, window_size), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
