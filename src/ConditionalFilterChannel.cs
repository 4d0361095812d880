using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// <summary>
/// Conditional filter wrapper. Its handle and ownership handling follow Combiner, but it uses its
/// own native entry points.
/// </summary>
public class ConditionalFilterChannel : IteratorBase {
  private HandleRef swigCPtr;

  internal ConditionalFilterChannel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.ConditionalFilterChannel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConditionalFilterChannel obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ConditionalFilterChannel obj) {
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
          // Each wrapper type calls its own native delete, matching the type the object was
          // created as.
          TTPINVOKE.delete_ConditionalFilterChannel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Overload that takes several filter channels. Both arrays are turned into native vectors
  /// through explicit casts before the call.
  /// </summary>
  public ConditionalFilterChannel(TimeTaggerBase tagger, int[] filter_channels, int[] trigger_channels) : this(TTPINVOKE.new_ConditionalFilterChannel__SWIG_0(tagger == null ? new HandleRef(null, global::System.IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)filter_channels), IntVector.getCPtr((IntVector)trigger_channels)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-filter-channel overload. It calls a separate native constructor and passes the channel
  /// as an int, not wrapped in an array.
  /// </summary>
  public ConditionalFilterChannel(TimeTaggerBase tagger, int filter_channel, int[] trigger_channels) : this(TTPINVOKE.new_ConditionalFilterChannel__SWIG_1(tagger == null ? new HandleRef(null, global::System.IntPtr.Zero) : tagger.GetInterfaceCPtr(), filter_channel, IntVector.getCPtr((IntVector)trigger_channels)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getChannel() {
    int ret = TTPINVOKE.ConditionalFilterChannel_getChannel(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native vector is wrapped with ownership and then cast to int[], so callers receive a plain
  /// managed array.
  /// </summary>
  public int[] getChannels() {
    IntVector ret = new IntVector(TTPINVOKE.ConditionalFilterChannel_getChannels(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }

}

}
