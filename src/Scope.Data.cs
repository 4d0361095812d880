namespace ElriVik.TimeTagger {
    using System;
    using System.Runtime.InteropServices;

/// <summary>
/// Event scope that captures events from several channels around a trigger channel; getData returns
/// the captured events, with one inner array per entry of the native outer vector.
/// </summary>
public partial class Scope : IteratorBase {

  /// <summary>
  /// The shortest overload, which passes only the tagger, the event channels and the trigger
  /// channel.
  /// </summary>
  public Scope(TimeTaggerBase tagger, int[] event_channels, int trigger_channel) : this(TTPINVOKE.new_Scope__SWIG_3(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)event_channels), trigger_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Converts the native vector of event vectors to a jagged array with an explicit cast; the inner
  /// arrays may differ in length, and tmpOutput is not disposed in this method.
  /// </summary>
  public Event[][] getData() {
    EventVectorVector tmpOutput = new EventVectorVector(TTPINVOKE.Scope_getData(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    Event[][] ret = (Event[][]) tmpOutput;
    return ret;
  }

  /// <summary>
  /// Queries the native scope on every call; no state is cached on the managed side.
  /// </summary>
  public bool ready() {
    bool ret = TTPINVOKE.Scope_ready(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the count reported by native code at the moment of the call.
  /// </summary>
  public int triggered() {
    int ret = TTPINVOKE.Scope_triggered(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native window length as a long; for a scope built without window_size, this is the
  /// value native code chose.
  /// </summary>
  public long getWindowSize() {
    long ret = TTPINVOKE.Scope_getWindowSize(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
