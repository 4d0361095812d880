/*
 * Attaches a native overflow injector to a time tagger and frees it with the wrapper. The class
 * keeps its own pointer to the injector while the base class holds the upcast pointer, and
 * disposal deletes the injector before the base class finishes.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

public partial class OverflowInjector : IteratorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the base type, while swigCPtr keeps the original
  /// pointer for calls specific to this class, such as deletion.
  /// </summary>
  internal OverflowInjector(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.OverflowInjector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OverflowInjector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through this class's pointer under the lock, then calls base.Dispose with the shared
  /// swigCMemOwn already cleared.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_OverflowInjector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null tagger becomes a zero handle instead of throwing here; delay and length are passed
  /// through unchanged.
  /// </summary>
  public OverflowInjector(TimeTaggerBase tagger, long delay, long length) : this(TTPINVOKE.new_OverflowInjector((tagger == null) ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), delay, length), true) {
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
