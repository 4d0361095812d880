using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// <summary>
/// Constant-fraction discrimination wrapper, using the same handle, release and dispose scheme as
/// the other measurements.
/// </summary>
public class ConstantFractionDiscriminator : IteratorBase {
  private HandleRef swigCPtr;

  internal ConstantFractionDiscriminator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.ConstantFractionDiscriminator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConstantFractionDiscriminator obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ConstantFractionDiscriminator obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_ConstantFractionDiscriminator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// search_window is passed to native code unchanged as a 64-bit value, with no range check on the
  /// managed side.
  /// </summary>
  public ConstantFractionDiscriminator(TimeTaggerBase tagger, int[] channels, long search_window) : this(TTPINVOKE.new_ConstantFractionDiscriminator(tagger == null ? new HandleRef(null, global::System.IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)channels), search_window), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same conversion as ConditionalFilterChannel.getChannels: an owned native vector cast to int[].
  /// </summary>
  public int[] getChannels() {
    IntVector ret = new IntVector(TTPINVOKE.ConstantFractionDiscriminator_getChannels(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }

}

}
