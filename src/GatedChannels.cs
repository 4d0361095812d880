/*
 * Wraps a native measurement over several input channels bounded by a gate start and stop channel.
 * The constructors create an owned native object. getChannels converts the native channel list
 * back to int[]. Disposal deletes the native object through delete_GatedChannels, then passes
 * control on to the iterator base.
 */
namespace ElriVik.TimeTagger;
using System;
using System.Runtime.InteropServices;

public partial class GatedChannels : IteratorBase {

  /// <summary>
  /// input_channels goes through IntVector's explicit conversion and is passed by pointer. The enum
  /// initial is cast to its int value for the native call.
  /// </summary>
  public GatedChannels(TimeTaggerBase tagger, int[] input_channels, int gate_start_channel, int gate_stop_channel, GatedChannelInitial initial) : this(TTPINVOKE.new_GatedChannels__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)input_channels), gate_start_channel, gate_stop_channel, (int)initial), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The IntVector is created owning its native vector and is turned back into int[] by its
  /// explicit cast.
  /// </summary>
  public int[] getChannels() {
    IntVector tmp = new IntVector(TTPINVOKE.GatedChannels_getChannels(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[]) tmp;
  }

}
