/*
 * Wraps native time-measurement objects in managed classes that each hold a native pointer and a
 * flag recording whether the wrapper owns the native object. Most calls pass that pointer to a
 * TTPINVOKE entry point and then check TTPINVOKE.SWIGPendingException, turning an error recorded
 * on the native side into a managed throw. Methods that return arrays receive a temporary owned
 * native array, size a managed array from its first dimension, pin that array, have the native
 * side copy into it, and then free the temporary. The measurement classes derive from IteratorBase
 * and give the base an upcast pointer, so disposing one deletes the derived native object first
 * and then runs the base cleanup. swigRelease hands a native object over to other code, and after
 * that Dispose no longer deletes it.
 */
namespace ElriVik.TimeTagger {
    using System;
    using System.Runtime.InteropServices;

/// <summary>
/// Holds one batch of recorded monitor data as a native object and copies each of its columns into
/// a fresh managed array on request; the returned arrays do not depend on this wrapper staying
/// alive.
/// </summary>
public partial class PulsePerSecondData : IDisposable {
  /// <summary>
  /// The HandleRef pairs the native address with this wrapper so the garbage collector cannot
  /// finalize the wrapper while a native call is still using the address; IntPtr.Zero marks a
  /// wrapper that is already disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; when false, some other owner frees it and this
  /// wrapper only drops its handle.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal so that only native-returning calls such as getDataObject build wrappers, passing
  /// true when the returned object belongs to the caller.
  /// </summary>
  internal PulsePerSecondData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null argument becomes a zero handle
  /// rather than a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(PulsePerSecondData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller, which must then free it, and throws if
  /// this wrapper never owned it, because handing over a borrowed pointer would leave two owners or
  /// none.
  /// </summary>
  internal static HandleRef swigRelease(PulsePerSecondData obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose so that Dispose only zeroes the handle and leaves the
      // native object alive; the saved ptr still holds the live address for the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization, and frees
  /// owned native memory on the finalizer thread.
  /// </summary>
  ~PulsePerSecondData() {
    Dispose(false);
  }

  /// <summary>
  /// Deterministic release: after this returns, any further call on the wrapper passes a zero
  /// handle to native code.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes this method with another Dispose or with the finalizer, so the delete call
  /// runs at most once per owned pointer; disposing is not read, because only native memory is
  /// released here.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means a second pass through this method, if the
          // handle were not yet zeroed, would skip the delete.
          swigCMemOwn = false;
          TTPINVOKE.delete_PulsePerSecondData(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose a no-op, whether the native object was
        // deleted or only borrowed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns a new managed copy on each call, so repeated calls do repeated native copies, and
  /// editing the returned array does not change the native data.
  /// </summary>
  public long[] getIndices() {
    // The native call returns a freshly built array that this method owns (true), so it must
    // dispose it once the copy is done.
    LongLongArray1 tmpOutput = new LongLongArray1(TTPINVOKE.PulsePerSecondData_getIndices(swigCPtr), true);
    // The native side records failures instead of throwing across the boundary; this check raises
    // them before the size below is read from a possibly invalid array.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
// The length comes from dimension 0 of the native array; for example, if it reports 3, a
// three-element array is allocated and the native copy fills all three.
long[] ret = new long[tmpOutput.getSize(0)];
unsafe {
  // fixed pins the managed array so the garbage collector cannot move it while the native get
  // writes through the raw pointer.
  fixed (long* ret_ptr = ret) {
    tmpOutput.get((IntPtr) ret_ptr);
  }
}
    // Frees the native temporary right away instead of leaving it for the finalizer; the copied
    // data lives on in ret.
    tmpOutput.Dispose();
    return ret;
}

  public double[] getReferenceOffsets() {
    DoubleArray1 tmpOutput = new DoubleArray1(TTPINVOKE.PulsePerSecondData_getReferenceOffsets(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
double[] ret = new double[tmpOutput.getSize(0)];
unsafe {
  fixed (double* ret_ptr = ret) {
    tmpOutput.get((IntPtr) ret_ptr);
  }
}
    tmpOutput.Dispose();
    return ret;
}

  public double[] getUtcSeconds() {
    DoubleArray1 tmpOutput = new DoubleArray1(TTPINVOKE.PulsePerSecondData_getUtcSeconds(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
double[] ret = new double[tmpOutput.getSize(0)];
unsafe {
  fixed (double* ret_ptr = ret) {
    tmpOutput.get((IntPtr) ret_ptr);
  }
}
    tmpOutput.Dispose();
    return ret;
}

  /// <summary>
  /// Unlike the numeric getters, this one converts the native string vector with an explicit cast
  /// rather than by pinning, since strings cannot be copied as a flat block.
  /// </summary>
  public string[] getUtcDates() {
    StringVector tmpOutput = new StringVector(TTPINVOKE.PulsePerSecondData_getUtcDates(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    // The explicit conversion operator on StringVector builds the managed string array; tmpOutput
    // is not disposed in this method.
    string[] ret = (string[]) tmpOutput;
    return ret;
  }

  /// <summary>
  /// Follows the same copy pattern as getIndices; the pinned buffer is a bool array, so the native
  /// side writes one managed bool per element.
  /// </summary>
  public bool[] getStatus() {
    BoolArray1 tmpOutput = new BoolArray1(TTPINVOKE.PulsePerSecondData_getStatus(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
bool[] ret = new bool[tmpOutput.getSize(0)];
unsafe {
  fixed (bool* ret_ptr = ret) {
    tmpOutput.get((IntPtr) ret_ptr);
  }
}
    tmpOutput.Dispose();
    return ret;
}

  /// <summary>
  /// Read-only property that asks the native object on every access rather than caching the value,
  /// so it reflects the native value at the moment it is read.
  /// </summary>
  public uint size {
    get {
      uint ret = TTPINVOKE.PulsePerSecondData_size_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}
/// <summary>
/// Monitors a reference channel against a set of signal channels on a tagger and returns its
/// accumulated results as PulsePerSecondData objects through getDataObject.
/// </summary>
public partial class PulsePerSecondMonitor : IteratorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the same object viewed through its IteratorBase pointer (the upcast), while
  /// this class keeps the derived pointer for its own calls; both share one ownership flag.
  /// </summary>
  internal PulsePerSecondMonitor(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.PulsePerSecondMonitor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PulsePerSecondMonitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PulsePerSecondMonitor obj) {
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
  /// Deletes the native monitor through its derived pointer, then calls base.Dispose inside the
  /// same lock, so derived cleanup always comes first.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_PulsePerSecondMonitor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // By this point swigCMemOwn, which is inherited from the base, has already been cleared if
      // the monitor was deleted above.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Accepts a null tagger as a zero handle and converts signal_channels to a native IntVector with
  /// an explicit cast; the new native object is owned by this wrapper, and a native construction
  /// error is thrown only after the wrapper exists.
  /// </summary>
  public PulsePerSecondMonitor(TimeTaggerBase tagger, int reference_channel, int[] signal_channels, string filename, long period) : this(TTPINVOKE.new_PulsePerSecondMonitor__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), reference_channel, IntVector.getCPtr((IntVector)signal_channels), filename, period), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the five-argument constructor but omits period, so the native side uses its own value
  /// for it.
  /// </summary>
  public PulsePerSecondMonitor(TimeTaggerBase tagger, int reference_channel, int[] signal_channels, string filename) : this(TTPINVOKE.new_PulsePerSecondMonitor__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), reference_channel, IntVector.getCPtr((IntVector)signal_channels), filename), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits both filename and period; only the tagger, the reference channel and the signal channels
  /// are passed to native code.
  /// </summary>
  public PulsePerSecondMonitor(TimeTaggerBase tagger, int reference_channel, int[] signal_channels) : this(TTPINVOKE.new_PulsePerSecondMonitor__SWIG_2(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), reference_channel, IntVector.getCPtr((IntVector)signal_channels)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps a new native data object owned by the caller (true), so the caller should
  /// dispose it; remove is passed through unchanged to native code.
  /// </summary>
  public PulsePerSecondData getDataObject(bool remove) {
    PulsePerSecondData ret = new PulsePerSecondData(TTPINVOKE.PulsePerSecondMonitor_getDataObject__SWIG_0(swigCPtr, remove), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without remove; the native entry point chooses the behaviour itself rather than this
  /// wrapper supplying a value.
  /// </summary>
  public PulsePerSecondData getDataObject() {
    PulsePerSecondData ret = new PulsePerSecondData(TTPINVOKE.PulsePerSecondMonitor_getDataObject__SWIG_1(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
/// <summary>
/// Mutable native record of reference-clock settings and status; every property reads or writes the
/// native field directly, so values set here are visible to any native code holding the same
/// object.
/// </summary>
public partial class ReferenceClockState : IDisposable {
  protected bool swigCMemOwn;

  internal static HandleRef getCPtr(ReferenceClockState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public int ideal_clock_channel { 
    set {
      TTPINVOKE.ReferenceClockState_ideal_clock_channel_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TTPINVOKE.ReferenceClockState_ideal_clock_channel_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The flags below, like the numeric fields, have setters, so managed code can overwrite status
  /// values such as is_locked; nothing here validates the new value.
  /// </summary>
  public bool enabled { 
    set {
      TTPINVOKE.ReferenceClockState_enabled_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TTPINVOKE.ReferenceClockState_enabled_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public long last_ideal_clock_event { 
    set {
      TTPINVOKE.ReferenceClockState_last_ideal_clock_event_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      long ret = TTPINVOKE.ReferenceClockState_last_ideal_clock_event_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double period_error { 
    set {
      TTPINVOKE.ReferenceClockState_period_error_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TTPINVOKE.ReferenceClockState_period_error_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record owned by this wrapper; its initial field values come from native
  /// code.
  /// </summary>
  public ReferenceClockState() : this(TTPINVOKE.new_ReferenceClockState(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}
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
/// <summary>
/// Internal wrapper for a native array of short integers; callers size a buffer with getSize or
/// getLength, pin it, and pass it to get, which copies the elements.
/// </summary>
partial class ShortArray1 : IDisposable {

  /// <summary>
  /// Builds a new, owned native array; its contents and size are set by native code.
  /// </summary>
  public ShortArray1() : this(TTPINVOKE.new_ShortArray1(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dim selects which dimension to report; the other wrappers in this file size their output from
  /// dimension 0 of a one-dimensional array.
  /// </summary>
  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.ShortArray1_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
/// <summary>
/// Two-dimensional counterpart of ShortArray1, with the same ownership and disposal rules and
/// per-dimension sizes from getSize.
/// </summary>
partial class ShortArray2 : IDisposable {

  /// <summary>
  /// Creates a new native array owned by this wrapper, which deletes it in Dispose or in the
  /// finalizer.
  /// </summary>
  public ShortArray2() : this(TTPINVOKE.new_ShortArray2(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As in ShortArray1, the destination must be pinned and must already be allocated to the full
  /// element count before this call, since no size is passed.
  /// </summary>
  public void get(IntPtr fixed_output) {
    TTPINVOKE.ShortArray2_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
