namespace ElriVik.TimeTagger {
    using System;
    using System.Runtime.InteropServices;

/// <summary>
/// Measurement that ties a trigger channel to a set of sampled channels on a tagger; beyond
/// construction and disposal, its calls are inherited from IteratorBase.
/// </summary>
public partial class Sampler : IteratorBase {

  /// <summary>
  /// Uses the same two-pointer layout as PulsePerSecondMonitor: the base holds the upcast pointer,
  /// and this class holds the Sampler pointer for delete_Sampler.
  /// </summary>
  internal Sampler(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Sampler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null tagger becomes a zero handle; channels is converted to an IntVector, and max_triggers
  /// is unsigned, so negative counts cannot be passed.
  /// </summary>
  public Sampler(TimeTaggerBase tagger, int trigger, int[] channels, uint max_triggers) : this(TTPINVOKE.new_Sampler(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), trigger, IntVector.getCPtr((IntVector)channels), max_triggers), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
