/*
 * Wraps native measurement objects of a time-stamping device so managed code can create them, read
 * their results and free them. Each wrapper holds a HandleRef to its native object. Constructors
 * call a native factory, take ownership, then rethrow any exception the native layer recorded.
 * Array getters receive a native array object, copy it into a pinned managed array and dispose the
 * native one. Dispose deletes the native object only while the wrapper owns it, and swigRelease
 * hands that ownership to the caller instead.
 */
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// <summary>
/// Combiner measurement wrapper. Besides the pointer given to its base, it keeps its own handle to
/// the native object, and every getter here reads through that handle.
/// </summary>
public partial class Combiner : IteratorBase {
  /// <summary>
  /// Handle to the native Combiner, separate from the upcast pointer the base receives. Dispose
  /// sets it to zero, and any later getter then passes a zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is given the pointer converted to its own type, while this class keeps the original,
  /// and both receive the same ownership flag. Wrapping the pointer together with this object keeps
  /// the wrapper reachable for the length of each native call that takes the HandleRef.
  /// </summary>
  internal Combiner(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Combiner_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a Combiner to native code. A null wrapper becomes a zero handle
  /// instead of throwing a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(Combiner obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership so native code can take over the object. It returns the raw handle and
  /// leaves the wrapper disposed without deleting the native object. A null argument returns a zero
  /// handle. An unowned wrapper throws, because its memory is not its to hand over.
  /// </summary>
  internal static HandleRef swigRelease(Combiner obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag must be cleared before Dispose runs, otherwise Dispose would delete the native
      // object that is being handed out.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs under a lock on the wrapper, so two concurrent Dispose calls cannot both reach the
  /// delete. The ownership flag is cleared before the native delete, so a second call skips
  /// deletion. The handle is then set to zero, which turns later calls at this level into no-ops.
  /// base.Dispose runs on every call, even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // A wrapper that does not own its object only forgets the handle. The native object stays
        // alive for whoever owns it.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_Combiner(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // The flag cleared above is the inherited one, so the base's Dispose sees the object as no
      // longer owned.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null tagger reaches the native constructor as a zero handle instead of failing here. The
  /// channel array is turned into the native vector type through an explicit cast. The new wrapper
  /// owns the native object, so disposing it deletes the combiner.
  /// </summary>
  public Combiner(TimeTaggerBase tagger, int[] channels) : this(TTPINVOKE.new_Combiner(tagger == null ? new HandleRef(null, global::System.IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)channels)), true) {
    // Native errors are not raised across the P/Invoke boundary. They are stored as pending and
    // rethrown here, after the wrapper object has already been built.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result arrives as a native one-dimensional array object owned by tmp. Its length sizes a
  /// managed array, which is pinned so tmp.get can write to its address without the garbage
  /// collector moving it. Then tmp is disposed, which frees the native buffer. For example, a size
  /// of 3 yields a three-element long array filled from the native data. For size 0 the fixed
  /// pointer is null, so get receives IntPtr.Zero.
  /// </summary>
  public unsafe long[] getChannelCounts() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.Combiner_getChannelCounts(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    // Dimension 0 is the only dimension of this one-dimensional array object.
    long[] ret = new long[tmp.getSize(0)];
    fixed (long *pvalue = ret) {
      tmp.get(new global::System.IntPtr(pvalue));
    }
    // Frees the native copy. The returned managed array holds its own values and stays valid.
    tmp.Dispose();
    return ret;
  }

  /// <summary>
  /// Uses the same copy-out steps as getChannelCounts, this time on the combiner's data array.
  /// </summary>
  public unsafe long[] getData() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.Combiner_getData(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[tmp.getSize(0)];
    fixed (long *pvalue = ret) {
      tmp.get(new global::System.IntPtr(pvalue));
    }
    tmp.Dispose();
    return ret;
  }

}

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

/// <summary>
/// Correlation histogram wrapper. It offers several constructor forms and three array getters.
/// </summary>
public class Correlation : IteratorBase {
  private HandleRef swigCPtr;

  internal Correlation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Correlation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Correlation obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Correlation obj) {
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
          TTPINVOKE.delete_Correlation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The four constructors differ only in their trailing arguments. Each shorter form calls its own
  /// native constructor, so any omitted value is settled on the native side, not here.
  /// </summary>
  public Correlation(TimeTaggerBase tagger, int channel_1, int channel_2, long binwidth, int n_bins) : this(TTPINVOKE.new_Correlation__SWIG_0(tagger == null ? new HandleRef(null, global::System.IntPtr.Zero) : tagger.GetInterfaceCPtr(), channel_1, channel_2, binwidth, n_bins), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public Correlation(TimeTaggerBase tagger, int channel_1, int channel_2, long binwidth) : this(TTPINVOKE.new_Correlation__SWIG_1(tagger == null ? new HandleRef(null, global::System.IntPtr.Zero) : tagger.GetInterfaceCPtr(), channel_1, channel_2, binwidth), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public Correlation(TimeTaggerBase tagger, int channel_1, int channel_2) : this(TTPINVOKE.new_Correlation__SWIG_2(tagger == null ? new HandleRef(null, global::System.IntPtr.Zero) : tagger.GetInterfaceCPtr(), channel_1, channel_2), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the first channel is supplied here. Every other setting is left to that native
  /// constructor.
  /// </summary>
  public Correlation(TimeTaggerBase tagger, int channel_1) : this(TTPINVOKE.new_Correlation__SWIG_3(tagger == null ? new HandleRef(null, global::System.IntPtr.Zero) : tagger.GetInterfaceCPtr(), channel_1), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Histogram counts come back as 32-bit ints, while getIndex returns 64-bit values.
  /// </summary>
  public unsafe int[] getData() {
    IntArray1 tmp = new IntArray1(TTPINVOKE.Correlation_getData(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    int[] ret = new int[tmp.getSize(0)];
    fixed (int *pvalue = ret) {
      tmp.get(new global::System.IntPtr(pvalue));
    }
    tmp.Dispose();
    return ret;
  }

  /// <summary>
  /// Same pin-and-copy steps as getData, with double elements.
  /// </summary>
  public unsafe double[] getDataNormalized() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.Correlation_getDataNormalized(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[tmp.getSize(0)];
    fixed (double *pvalue = ret) {
      tmp.get(new global::System.IntPtr(pvalue));
    }
    tmp.Dispose();
    return ret;
  }

  /// <summary>
  /// The index comes from its own native call. Its length is set by that call's array object, not
  /// by anything in getData.
  /// </summary>
  public unsafe long[] getIndex() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.Correlation_getIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[tmp.getSize(0)];
    fixed (long *pvalue = ret) {
      tmp.get(new global::System.IntPtr(pvalue));
    }
    tmp.Dispose();
    return ret;
  }

}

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

/// <summary>
/// Plain IDisposable holder that does not derive from IteratorBase. It therefore tracks ownership
/// itself and has its own finalizer.
/// </summary>
public partial class CorrelationPairsData : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while Dispose must delete the native object. The constructor sets it, and Dispose or
  /// swigRelease clears it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores ownership first, then wraps the pointer with this object so the object stays reachable
  /// during native calls.
  /// </summary>
  internal CorrelationPairsData(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CorrelationPairsData obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CorrelationPairsData obj) {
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

  /// <summary>
  /// Frees owned native memory for instances that were never disposed explicitly.
  /// </summary>
  ~CorrelationPairsData() {
    Dispose(false);
  }

  /// <summary>
  /// Finalization is suppressed because the native object is already released once this call
  /// returns.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument changes nothing here; both paths do the same work. There is no base
  /// Dispose to chain to.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_CorrelationPairsData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Same pin-and-copy steps as the measurement getters, reading from this data object instead of
  /// from a measurement.
  /// </summary>
  public unsafe long[] getIndex() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.CorrelationPairsData_getIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[tmp.getSize(0)];
    fixed (long *pvalue = ret) {
      tmp.get(new global::System.IntPtr(pvalue));
    }
    tmp.Dispose();
    return ret;
  }

}

/// <summary>
/// Counts clicks between marker events. It exposes the data, an index, bin widths and a readiness
/// flag.
/// </summary>
public class CountBetweenMarkers : IteratorBase {
  private HandleRef swigCPtr;

  internal CountBetweenMarkers(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.CountBetweenMarkers_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CountBetweenMarkers obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CountBetweenMarkers obj) {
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
          TTPINVOKE.delete_CountBetweenMarkers(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Takes a click channel, begin and end channels, and n_values. Shorter overloads drop arguments
  /// from the end and call separate native constructors.
  /// </summary>
  public CountBetweenMarkers(TimeTaggerBase tagger, int click_channel, int begin_channel, int end_channel, int n_values) : this(TTPINVOKE.new_CountBetweenMarkers__SWIG_0(tagger == null ? new HandleRef(null, global::System.IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, begin_channel, end_channel, n_values), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public CountBetweenMarkers(TimeTaggerBase tagger, int click_channel, int begin_channel, int end_channel) : this(TTPINVOKE.new_CountBetweenMarkers__SWIG_1(tagger == null ? new HandleRef(null, global::System.IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, begin_channel, end_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public CountBetweenMarkers(TimeTaggerBase tagger, int click_channel, int begin_channel) : this(TTPINVOKE.new_CountBetweenMarkers__SWIG_2(tagger == null ? new HandleRef(null, global::System.IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, begin_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counts arrive as 32-bit ints and are copied out before the native array is disposed.
  /// </summary>
  public unsafe int[] getData() {
    IntArray1 tmp = new IntArray1(TTPINVOKE.CountBetweenMarkers_getData(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    int[] ret = new int[tmp.getSize(0)];
    fixed (int *pvalue = ret) {
      tmp.get(new global::System.IntPtr(pvalue));
    }
    tmp.Dispose();
    return ret;
  }

  public unsafe long[] getIndex() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.CountBetweenMarkers_getIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[tmp.getSize(0)];
    fixed (long *pvalue = ret) {
      tmp.get(new global::System.IntPtr(pvalue));
    }
    tmp.Dispose();
    return ret;
  }

  /// <summary>
  /// Bin widths come back as 64-bit values from their own native call.
  /// </summary>
  public unsafe long[] getBinWidths() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.CountBetweenMarkers_getBinWidths(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[tmp.getSize(0)];
    fixed (long *pvalue = ret) {
      tmp.get(new global::System.IntPtr(pvalue));
    }
    tmp.Dispose();
    return ret;
  }

  /// <summary>
  /// Reads the flag from native code on every call. Nothing is cached on the managed side.
  /// </summary>
  public bool ready() {
    bool ret = TTPINVOKE.CountBetweenMarkers_ready(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Counter measurement over a set of channels. It returns an index, total counts and owned data
/// objects.
/// </summary>
public partial class Counter : IteratorBase {

  public unsafe long[] getIndex() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.Counter_getIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[tmp.getSize(0)];
    fixed (long *pvalue = ret) {
      tmp.get(new global::System.IntPtr(pvalue));
    }
    tmp.Dispose();
    return ret;
  }

  /// <summary>
  /// Totals are unsigned 64-bit, so counts above long.MaxValue still fit.
  /// </summary>
  public unsafe ulong[] getDataTotalCounts() {
    ULongLongArray1 tmp = new ULongLongArray1(TTPINVOKE.Counter_getDataTotalCounts(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    ulong[] ret = new ulong[tmp.getSize(0)];
    fixed (ulong *pvalue = ret) {
      tmp.get(new global::System.IntPtr(pvalue));
    }
    tmp.Dispose();
    return ret;
  }

  /// <summary>
  /// This form calls a separate native entry point. It does not pass a remove value chosen on the
  /// managed side.
  /// </summary>
  public CounterData getDataObject() {
    CounterData ret = new CounterData(TTPINVOKE.Counter_getDataObject__SWIG_1(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
