using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// <summary>
/// Correlation over a list of channels. Its data comes back as a separate owned object rather than
/// as a managed array.
/// </summary>
public partial class CorrelationPairs : IteratorBase {
  private HandleRef swigCPtr;

  internal CorrelationPairs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.CorrelationPairs_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CorrelationPairs obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public CorrelationPairs(TimeTaggerBase tagger, int[] channels, long binwidth) : this(TTPINVOKE.new_CorrelationPairs__SWIG_1(tagger == null ? new HandleRef(null, global::System.IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)channels), binwidth), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public CorrelationPairs(TimeTaggerBase tagger, int[] channels) : this(TTPINVOKE.new_CorrelationPairs__SWIG_2(tagger == null ? new HandleRef(null, global::System.IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)channels)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned object owns its native memory, so the caller must dispose it. Nothing is copied
  /// into managed memory at this point.
  /// </summary>
  public CorrelationPairsData getDataObject() {
    CorrelationPairsData ret = new CorrelationPairsData(TTPINVOKE.CorrelationPairs_getDataObject(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
