/*
 * P/Invoke glue to the native time-tagger library: one extern per native entry point that the
 * wrapper classes call, named CSharp_<member> in the library. Native errors do not cross the
 * boundary as C++ exceptions; the library reports them through the callback registered in the
 * static constructor, and every wrapper call checks SWIGPendingException.Pending afterwards.
 * Strings travel as UTF-8; strings returned by the library are allocated with malloc and freed
 * here by the marshaller.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Static gateway for native calls. Its static constructor registers the error callback before any
/// other extern here is used. If the native library cannot be loaded, that registration fails
/// inside the type initializer, and later uses of the class throw TypeInitializationException.
/// </summary>
internal class TTPINVOKE {
  /// <summary>
  /// Library name used by the DllImport attributes below. The runtime resolves it, with its
  /// platform prefixes and extensions, when an entry point is first called.
  /// </summary>
  internal const string DllName = "TimeTaggerNative";

  /// <summary>
  /// Holds the exception that the last native call on this thread reported, until the wrapper
  /// retrieves it. A second report during the same call is kept as the inner exception.
  /// </summary>
  internal class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an error raised on one thread is not seen by
    /// another. The initializer runs only for the first thread, which is harmless because null is
    /// also the default on the others.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    /// <summary>
    /// True from a native report until the wrapper calls Retrieve; wrappers test it right after
    /// their native call.
    /// </summary>
    public static bool Pending {
      get { return pendingException != null; }
    }

    /// <summary>
    /// A first report is stored as it is. A later one before Retrieve wraps the earlier exception.
    /// For example, ArgumentException("a") followed by IOException("b") leaves
    /// ApplicationException("b") with the ArgumentException as its InnerException; the IOException
    /// type itself is not kept.
    /// </summary>
    public static void Set(Exception e) {
      pendingException = pendingException == null ? e : new ApplicationException(e.Message, pendingException);
    }

    /// <summary>
    /// Clears the slot while returning it, so the same exception is not thrown again by the next
    /// call on this thread.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// Codes the library passes with an error: 0 runtime error, 1 invalid argument, 2 out of range,
  /// 3 file error.
  /// </summary>
  internal delegate void ExceptionDelegate(int code, [MarshalAs(UnmanagedType.LPUTF8Str)] string message);

  /// <summary>
  /// Held in a static field so the delegate stays reachable for the life of the type. Native code
  /// keeps the callback pointer after registration, and a collected delegate would leave it
  /// pointing at nothing.
  /// </summary>
  private static readonly ExceptionDelegate exceptionDelegate = SetPendingException;

  /// <summary>
  /// The wrappers' pending checks rely on native code invoking this on the thread of the failing
  /// call, so the exception lands in that thread's slot. Code 2 with message "x" becomes
  /// ArgumentOutOfRangeException with no parameter name and message "x". Code 0 and unknown codes
  /// fall through to ApplicationException.
  /// </summary>
  private static void SetPendingException(int code, string message) {
    switch (code) {
      case 1: SWIGPendingException.Set(new ArgumentException(message)); break;
      case 2: SWIGPendingException.Set(new ArgumentOutOfRangeException(null, message)); break;
      case 3: SWIGPendingException.Set(new System.IO.IOException(message)); break;
      default: SWIGPendingException.Set(new ApplicationException(message)); break;
    }
  }

  /// <summary>
  /// The one entry point without the CSharp_ prefix; it is private because only the static
  /// constructor calls it.
  /// </summary>
  [DllImport(DllName, EntryPoint="SWIGRegisterExceptionCallback_TT")]
  private static extern void SWIGRegisterExceptionCallback(ExceptionDelegate callback);

  /// <summary>
  /// Runs once, before the first access to a static member, so the callback is in place before any
  /// other native call through this class.
  /// </summary>
  static TTPINVOKE() {
    SWIGRegisterExceptionCallback(exceptionDelegate);
  }

  /// <summary>
  /// A pinned managed array handed to native code as its address and element count.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  internal struct SwigCSharpSpanInput {
    /// <summary>
    /// Address of the first element; the array must stay pinned until the native call returns.
    /// </summary>
    public IntPtr data;
    /// <summary>
    /// Element count, widened to 64 bits.
    /// </summary>
    public long size;

    /// <summary>
    /// The int count widens to long, so this constructor cannot express counts beyond int range.
    /// </summary>
    public SwigCSharpSpanInput(IntPtr data, int size) {
      this.data = data;
      this.size = size;
    }
  }

  /// <summary>
  /// SWIGUpcast entries take a raw pointer to a derived native object and return the pointer to its
  /// base part. Derived wrappers pass the result to their base constructor, as Scope and Sampler
  /// do; the two pointers can differ.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_AverageChannel_SWIGUpcast")]
  public static extern IntPtr AverageChannel_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Returns the channel number the native object exposes. Its value means nothing when a pending
  /// exception was set by the call.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_AverageChannel_getChannel")]
  public static extern int AverageChannel_getChannel(HandleRef jarg1);

  /// <summary>
  /// Copies the elements to the given address. No length goes with it, so the caller sizes and pins
  /// the buffer from getLength first.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_BoolArray1_get")]
  public static extern void BoolArray1_get(HandleRef jarg1, IntPtr jarg2);

  /// <summary>
  /// Element count as a 64-bit unsigned value; check it against int range before using it as a
  /// managed array length.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_BoolArray1_getLength")]
  public static extern ulong BoolArray1_getLength(HandleRef jarg1);

  /// <summary>
  /// Extent of the dimension selected by the int argument.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_BoolArray1_getSize")]
  public static extern ulong BoolArray1_getSize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The two- and three-dimensional forms use the same get, getLength and getSize trio. The
  /// destination is one flat buffer behind a single pointer, not a jagged array.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_BoolArray2_get")]
  public static extern void BoolArray2_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_BoolArray2_getLength")]
  public static extern ulong BoolArray2_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_BoolArray2_getSize")]
  public static extern ulong BoolArray2_getSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_BoolArray3_get")]
  public static extern void BoolArray3_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_BoolArray3_getLength")]
  public static extern ulong BoolArray3_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_BoolArray3_getSize")]
  public static extern ulong BoolArray3_getSize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes no handle: reads a library-wide constant from native code on each call.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CHANNEL_UNUSED_get")]
  public static extern int CHANNEL_UNUSED_get();

  /// <summary>
  /// Readers for a gate's configuration fields, each taking the gate's handle.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_ChannelGate_gate_close_channel_get")]
  public static extern int ChannelGate_gate_close_channel_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ChannelGate_gate_open_channel_get")]
  public static extern int ChannelGate_gate_open_channel_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ChannelGate_initial_get")]
  public static extern int ChannelGate_initial_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CharArray1_get")]
  public static extern void CharArray1_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_CharArray1_getLength")]
  public static extern ulong CharArray1_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CharArray1_getSize")]
  public static extern ulong CharArray1_getSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_CharArray2_get")]
  public static extern void CharArray2_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_CharArray2_getLength")]
  public static extern ulong CharArray2_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CharArray2_getSize")]
  public static extern ulong CharArray2_getSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_CharArray3_get")]
  public static extern void CharArray3_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_CharArray3_getLength")]
  public static extern ulong CharArray3_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CharArray3_getSize")]
  public static extern ulong CharArray3_getSize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// CharVector elements cross as sbyte, a signed 8-bit value.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CharVector_Add")]
  public static extern void CharVector_Add(HandleRef jarg1, sbyte jarg2);

  /// <summary>
  /// Appends the contents of a second native vector given by handle; each vector stays owned by its
  /// own wrapper.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CharVector_AddRange")]
  public static extern void CharVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport(DllName, EntryPoint="CSharp_CharVector_Clear")]
  public static extern void CharVector_Clear(HandleRef jarg1);

  /// <summary>
  /// bool results use default P/Invoke marshalling, a 4-byte integer where nonzero means true.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CharVector_Contains")]
  public static extern bool CharVector_Contains(HandleRef jarg1, sbyte jarg2);

  /// <summary>
  /// Returns a newly created native vector. The wrapper that adopts the pointer has to take
  /// ownership, or the copy is not deleted.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CharVector_GetRange")]
  public static extern IntPtr CharVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Position of the first match, as an int.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CharVector_IndexOf")]
  public static extern int CharVector_IndexOf(HandleRef jarg1, sbyte jarg2);

  [DllImport(DllName, EntryPoint="CSharp_CharVector_Insert")]
  public static extern void CharVector_Insert(HandleRef jarg1, int jarg2, sbyte jarg3);

  [DllImport(DllName, EntryPoint="CSharp_CharVector_InsertRange")]
  public static extern void CharVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Position of the last match, as an int.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CharVector_LastIndexOf")]
  public static extern int CharVector_LastIndexOf(HandleRef jarg1, sbyte jarg2);

  /// <summary>
  /// Removes the first matching element and reports whether one was found.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CharVector_Remove")]
  public static extern bool CharVector_Remove(HandleRef jarg1, sbyte jarg2);

  [DllImport(DllName, EntryPoint="CSharp_CharVector_RemoveAt")]
  public static extern void CharVector_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// An index and a count select the span to remove.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CharVector_RemoveRange")]
  public static extern void CharVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Static: takes no vector handle, builds a new vector holding the value repeated count times,
  /// and returns its pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CharVector_Repeat")]
  public static extern IntPtr CharVector_Repeat(sbyte jarg1, int jarg2);

  /// <summary>
  /// Overload 0 reverses the whole vector; overload 1 takes an index and a count.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CharVector_Reverse__SWIG_0")]
  public static extern void CharVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CharVector_Reverse__SWIG_1")]
  public static extern void CharVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Overwrites elements from the index onward with the contents of another native vector.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CharVector_SetRange")]
  public static extern void CharVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Capacity and size come back as 32-bit unsigned values.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CharVector_capacity")]
  public static extern uint CharVector_capacity(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CharVector_empty")]
  public static extern bool CharVector_empty(HandleRef jarg1);

  /// <summary>
  /// getitem and getitemcopy both hand the element back by value for this primitive type.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CharVector_getitem")]
  public static extern sbyte CharVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_CharVector_getitemcopy")]
  public static extern sbyte CharVector_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes a 32-bit unsigned capacity.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CharVector_reserve")]
  public static extern void CharVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_CharVector_setitem")]
  public static extern void CharVector_setitem(HandleRef jarg1, int jarg2, sbyte jarg3);

  [DllImport(DllName, EntryPoint="CSharp_CharVector_size")]
  public static extern uint CharVector_size(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Coincidence_SWIGUpcast")]
  public static extern IntPtr Coincidence_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Coincidence_getChannel")]
  public static extern int Coincidence_getChannel(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Coincidences_SWIGUpcast")]
  public static extern IntPtr Coincidences_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Returns a raw pointer to a native vector. The managed caller chooses whether to wrap it as
  /// owned, as Scope.getData does for its own result.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_Coincidences_getChannels")]
  public static extern IntPtr Coincidences_getChannels(HandleRef jarg1);

  /// <summary>
  /// Changes the window through a 64-bit value on the existing object.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_Coincidences_setCoincidenceWindow")]
  public static extern void Coincidences_setCoincidenceWindow(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_Combiner_SWIGUpcast")]
  public static extern IntPtr Combiner_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Combiner_getChannel")]
  public static extern int Combiner_getChannel(HandleRef jarg1);

  /// <summary>
  /// Channel counts and data come back as native containers by pointer for the calling wrapper to
  /// adopt.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_Combiner_getChannelCounts")]
  public static extern IntPtr Combiner_getChannelCounts(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Combiner_getData")]
  public static extern IntPtr Combiner_getData(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ConditionalFilterChannel_SWIGUpcast")]
  public static extern IntPtr ConditionalFilterChannel_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ConditionalFilterChannel_getChannel")]
  public static extern int ConditionalFilterChannel_getChannel(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ConditionalFilterChannel_getChannels")]
  public static extern IntPtr ConditionalFilterChannel_getChannels(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ConstantFractionDiscriminator_SWIGUpcast")]
  public static extern IntPtr ConstantFractionDiscriminator_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ConstantFractionDiscriminator_getChannels")]
  public static extern IntPtr ConstantFractionDiscriminator_getChannels(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CorrelationPairsData_getIndex")]
  public static extern IntPtr CorrelationPairsData_getIndex(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CorrelationPairs_SWIGUpcast")]
  public static extern IntPtr CorrelationPairs_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// getDataObject entries return a pointer to a separate native data object, and that data object
  /// has its own delete entry further down.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CorrelationPairs_getDataObject")]
  public static extern IntPtr CorrelationPairs_getDataObject(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CorrelationPairs_getIndex")]
  public static extern IntPtr CorrelationPairs_getIndex(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Correlation_SWIGUpcast")]
  public static extern IntPtr Correlation_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Correlation_getData")]
  public static extern IntPtr Correlation_getData(HandleRef jarg1);

  /// <summary>
  /// The normalized data comes back as a separate native container from getData.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_Correlation_getDataNormalized")]
  public static extern IntPtr Correlation_getDataNormalized(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Correlation_getIndex")]
  public static extern IntPtr Correlation_getIndex(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CountBetweenMarkers_SWIGUpcast")]
  public static extern IntPtr CountBetweenMarkers_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CountBetweenMarkers_getBinWidths")]
  public static extern IntPtr CountBetweenMarkers_getBinWidths(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CountBetweenMarkers_getData")]
  public static extern IntPtr CountBetweenMarkers_getData(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CountBetweenMarkers_getIndex")]
  public static extern IntPtr CountBetweenMarkers_getIndex(HandleRef jarg1);

  /// <summary>
  /// ready reports the native state at the moment of the call; nothing is cached on the managed
  /// side.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CountBetweenMarkers_ready")]
  public static extern bool CountBetweenMarkers_ready(HandleRef jarg1);

  /// <summary>
  /// Entries ending in _get read a public native field; fields that appear without a _set partner
  /// cannot be written from managed code.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CounterData_dropped_bins_get")]
  public static extern uint CounterData_dropped_bins_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CounterData_getChannels")]
  public static extern IntPtr CounterData_getChannels(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CounterData_getDataTotalCounts")]
  public static extern IntPtr CounterData_getDataTotalCounts(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CounterData_getIndex")]
  public static extern IntPtr CounterData_getIndex(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CounterData_getOverflowMask")]
  public static extern IntPtr CounterData_getOverflowMask(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CounterData_getTime")]
  public static extern IntPtr CounterData_getTime(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CounterData_overflow_get")]
  public static extern bool CounterData_overflow_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CounterData_size_get")]
  public static extern uint CounterData_size_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Counter_SWIGUpcast")]
  public static extern IntPtr Counter_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Overload 0 passes an extra bool and overload 1 leaves it out.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_Counter_getDataObject__SWIG_0")]
  public static extern IntPtr Counter_getDataObject__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_Counter_getDataObject__SWIG_1")]
  public static extern IntPtr Counter_getDataObject__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Counter_getDataTotalCounts")]
  public static extern IntPtr Counter_getDataTotalCounts(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Counter_getIndex")]
  public static extern IntPtr Counter_getIndex(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Countrate_SWIGUpcast")]
  public static extern IntPtr Countrate_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Countrate_getCountsTotal")]
  public static extern IntPtr Countrate_getCountsTotal(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Countrate_getData")]
  public static extern IntPtr Countrate_getData(HandleRef jarg1);

  /// <summary>
  /// LPUTF8Str strings are copied into a temporary NUL-terminated UTF-8 buffer for the call and
  /// freed afterwards; a null string arrives as a null pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CustomLogger_Log")]
  public static extern void CustomLogger_Log(HandleRef jarg1, int jarg2, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg3);

  /// <summary>
  /// Passes a managed delegate that native code calls later. The marshaller keeps a delegate alive
  /// only during this call, so the managed side must hold its own reference as long as native code
  /// may call it.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CustomLogger_director_connect")]
  public static extern void CustomLogger_director_connect(HandleRef jarg1, CustomLogger.SwigDelegateCustomLogger_0 jarg2);

  [DllImport(DllName, EntryPoint="CSharp_CustomLogger_disable")]
  public static extern void CustomLogger_disable(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CustomLogger_enable")]
  public static extern void CustomLogger_enable(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CustomMeasurementBase_SWIGUpcast")]
  public static extern IntPtr CustomMeasurementBase_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CustomMeasurementBase__lock")]
  public static extern void CustomMeasurementBase__lock(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CustomMeasurementBase__unlock")]
  public static extern void CustomMeasurementBase__unlock(HandleRef jarg1);

  /// <summary>
  /// clear_impl dispatches through the native virtual function and may call back into a managed
  /// override. The SwigExplicit variant calls the base implementation directly, so an override can
  /// reach the default behaviour without recursing into itself.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CustomMeasurementBase_clear_impl")]
  public static extern void CustomMeasurementBase_clear_impl(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CustomMeasurementBase_clear_implSwigExplicitCustomMeasurementBase")]
  public static extern void CustomMeasurementBase_clear_implSwigExplicitCustomMeasurementBase(HandleRef jarg1);

  /// <summary>
  /// Registers five callbacks at once; each delegate must stay referenced for as long as the native
  /// measurement can call it.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CustomMeasurementBase_director_connect")]
  public static extern void CustomMeasurementBase_director_connect(HandleRef jarg1, CustomMeasurementBase.SwigDelegateCustomMeasurementBase_0 jarg2, CustomMeasurementBase.SwigDelegateCustomMeasurementBase_1 jarg3, CustomMeasurementBase.SwigDelegateCustomMeasurementBase_2 jarg4, CustomMeasurementBase.SwigDelegateCustomMeasurementBase_3 jarg5, CustomMeasurementBase.SwigDelegateCustomMeasurementBase_4 jarg6);

  [DllImport(DllName, EntryPoint="CSharp_CustomMeasurementBase_finalize_init")]
  public static extern void CustomMeasurementBase_finalize_init(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CustomMeasurementBase_is_running")]
  public static extern bool CustomMeasurementBase_is_running(HandleRef jarg1);

  /// <summary>
  /// Passes a raw data pointer, a 64-bit unsigned count and two 64-bit signed values; the
  /// pointed-to data must stay valid for the whole call.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CustomMeasurementBase_next_impl_cs")]
  public static extern void CustomMeasurementBase_next_impl_cs(HandleRef jarg1, IntPtr jarg2, ulong jarg3, long jarg4, long jarg5);

  [DllImport(DllName, EntryPoint="CSharp_CustomMeasurementBase_next_impl_csSwigExplicitCustomMeasurementBase")]
  public static extern void CustomMeasurementBase_next_impl_csSwigExplicitCustomMeasurementBase(HandleRef jarg1, IntPtr jarg2, ulong jarg3, long jarg4, long jarg5);

  [DllImport(DllName, EntryPoint="CSharp_CustomMeasurementBase_on_start")]
  public static extern void CustomMeasurementBase_on_start(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CustomMeasurementBase_on_startSwigExplicitCustomMeasurementBase")]
  public static extern void CustomMeasurementBase_on_startSwigExplicitCustomMeasurementBase(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CustomMeasurementBase_on_stop")]
  public static extern void CustomMeasurementBase_on_stop(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CustomMeasurementBase_on_stopSwigExplicitCustomMeasurementBase")]
  public static extern void CustomMeasurementBase_on_stopSwigExplicitCustomMeasurementBase(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CustomMeasurementBase_pre_stop")]
  public static extern void CustomMeasurementBase_pre_stop(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_CustomMeasurementBase_pre_stopSwigExplicitCustomMeasurementBase")]
  public static extern void CustomMeasurementBase_pre_stopSwigExplicitCustomMeasurementBase(HandleRef jarg1);

  /// <summary>
  /// Registers or unregisters one channel, by number, on this measurement.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CustomMeasurementBase_register_channel")]
  public static extern void CustomMeasurementBase_register_channel(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes no handle and acts on the library as a whole rather than on one measurement.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_CustomMeasurementBase_stop_all_custom_measurements")]
  public static extern void CustomMeasurementBase_stop_all_custom_measurements();

  [DllImport(DllName, EntryPoint="CSharp_CustomMeasurementBase_unregister_channel")]
  public static extern void CustomMeasurementBase_unregister_channel(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_DelayedChannel_SWIGUpcast")]
  public static extern IntPtr DelayedChannel_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_DelayedChannel_getChannel")]
  public static extern int DelayedChannel_getChannel(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_DelayedChannels_SWIGUpcast")]
  public static extern IntPtr DelayedChannels_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_DelayedChannels_getChannels")]
  public static extern IntPtr DelayedChannels_getChannels(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_DelayedChannels_setDelay")]
  public static extern void DelayedChannels_setDelay(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_DoubleArray1_get")]
  public static extern void DoubleArray1_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_DoubleArray1_getLength")]
  public static extern ulong DoubleArray1_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_DoubleArray1_getSize")]
  public static extern ulong DoubleArray1_getSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_DoubleArray2_get")]
  public static extern void DoubleArray2_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_DoubleArray2_getLength")]
  public static extern ulong DoubleArray2_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_DoubleArray2_getSize")]
  public static extern ulong DoubleArray2_getSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_DoubleArray3_get")]
  public static extern void DoubleArray3_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_DoubleArray3_getLength")]
  public static extern ulong DoubleArray3_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_DoubleArray3_getSize")]
  public static extern ulong DoubleArray3_getSize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The N-dimensional forms add getDims, which gives the number of dimensions to query getSize
  /// for.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_DoubleArrayND_get")]
  public static extern void DoubleArrayND_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_DoubleArrayND_getDims")]
  public static extern int DoubleArrayND_getDims(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_DoubleArrayND_getLength")]
  public static extern ulong DoubleArrayND_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_DoubleArrayND_getSize")]
  public static extern ulong DoubleArrayND_getSize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// DoubleVector has only Add, bulk get and size here; size is an int, like the LongLongVector
  /// entries.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_DoubleVector_Add")]
  public static extern void DoubleVector_Add(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Copies the whole vector into a pinned buffer sized from DoubleVector_size.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_DoubleVector_get")]
  public static extern void DoubleVector_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_DoubleVector_size")]
  public static extern int DoubleVector_size(HandleRef jarg1);

  /// <summary>
  /// Copies inner vector i into a pinned buffer. size gives the outer count and itemSize the length
  /// of entry i, which together are enough to fill a jagged array.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_EventVectorVector_get")]
  public static extern void EventVectorVector_get(HandleRef jarg1, int jarg2, IntPtr jarg3);

  [DllImport(DllName, EntryPoint="CSharp_EventVectorVector_itemSize")]
  public static extern int EventVectorVector_itemSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_EventVectorVector_size")]
  public static extern int EventVectorVector_size(HandleRef jarg1);

  /// <summary>
  /// Experimental_ entries follow the same patterns as the rest: upcast, getters, and a delete
  /// entry further down.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_Experimental_PatternSignalGenerator_SWIGUpcast")]
  public static extern IntPtr Experimental_PatternSignalGenerator_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Experimental_PhotonGenerator_SWIGUpcast")]
  public static extern IntPtr Experimental_PhotonGenerator_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Experimental_PhotonGenerator_finalize_init")]
  public static extern void Experimental_PhotonGenerator_finalize_init(HandleRef jarg1);

  /// <summary>
  /// Getter and setter for a 64-bit period value on the object given by handle.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_Experimental_PhotonGenerator_get_T_PERIOD")]
  public static extern long Experimental_PhotonGenerator_get_T_PERIOD(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Experimental_PhotonGenerator_set_T_PERIOD")]
  public static extern void Experimental_PhotonGenerator_set_T_PERIOD(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_Experimental_PhotonNumber_SWIGUpcast")]
  public static extern IntPtr Experimental_PhotonNumber_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Experimental_PhotonNumber_getChannels")]
  public static extern IntPtr Experimental_PhotonNumber_getChannels(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Experimental_SignalGeneratorBase_SWIGUpcast")]
  public static extern IntPtr Experimental_SignalGeneratorBase_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Experimental_SignalGeneratorBase_getChannel")]
  public static extern int Experimental_SignalGeneratorBase_getChannel(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Experimental_SimDetector_getChannel")]
  public static extern int Experimental_SimDetector_getChannel(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Experimental_SimLifetime_SWIGUpcast")]
  public static extern IntPtr Experimental_SimLifetime_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Experimental_SimLifetime_getChannel")]
  public static extern int Experimental_SimLifetime_getChannel(HandleRef jarg1);

  /// <summary>
  /// Registers another native object, by handle, on a channel; managed code passes the bool through
  /// without examining it.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_Experimental_SimLifetime_registerEmissionReactor")]
  public static extern void Experimental_SimLifetime_registerEmissionReactor(HandleRef jarg1, int jarg2, HandleRef jarg3, bool jarg4);

  [DllImport(DllName, EntryPoint="CSharp_Experimental_SimLifetime_registerLifetimeReactor")]
  public static extern void Experimental_SimLifetime_registerLifetimeReactor(HandleRef jarg1, int jarg2, HandleRef jarg3, bool jarg4);

  [DllImport(DllName, EntryPoint="CSharp_Experimental_SimSignalSplitter_SWIGUpcast")]
  public static extern IntPtr Experimental_SimSignalSplitter_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Experimental_SimSignalSplitter_getChannels")]
  public static extern IntPtr Experimental_SimSignalSplitter_getChannels(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Experimental_SimSignalSplitter_getLeftChannel")]
  public static extern int Experimental_SimSignalSplitter_getLeftChannel(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Experimental_SimSignalSplitter_getRightChannel")]
  public static extern int Experimental_SimSignalSplitter_getRightChannel(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Experimental_TransformCrosstalk_SWIGUpcast")]
  public static extern IntPtr Experimental_TransformCrosstalk_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Experimental_TransformCrosstalk_getChannel")]
  public static extern int Experimental_TransformCrosstalk_getChannel(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Experimental_TransformDeadtime_SWIGUpcast")]
  public static extern IntPtr Experimental_TransformDeadtime_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Experimental_TransformDeadtime_getChannel")]
  public static extern int Experimental_TransformDeadtime_getChannel(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Experimental_UniformSignalGenerator_SWIGUpcast")]
  public static extern IntPtr Experimental_UniformSignalGenerator_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FileReader_getChannelList")]
  public static extern IntPtr FileReader_getChannelList(HandleRef jarg1);

  /// <summary>
  /// Returns a managed copy of the native text; a null native pointer becomes null.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_FileReader_getConfiguration")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string FileReader_getConfiguration(HandleRef jarg1);

  /// <summary>
  /// Requests data with a 64-bit unsigned count and returns a native buffer object by pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_FileReader_getData")]
  public static extern IntPtr FileReader_getData(HandleRef jarg1, ulong jarg2);

  [DllImport(DllName, EntryPoint="CSharp_FileReader_getLastMarker")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string FileReader_getLastMarker(HandleRef jarg1);

  /// <summary>
  /// Lets a caller test for remaining data before calling getData.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_FileReader_hasData")]
  public static extern bool FileReader_hasData(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FileWriter_SWIGUpcast")]
  public static extern IntPtr FileWriter_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Sizes and totals come back as 64-bit unsigned values.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_FileWriter_getMaxFileSize")]
  public static extern ulong FileWriter_getMaxFileSize(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FileWriter_getTotalEvents")]
  public static extern ulong FileWriter_getTotalEvents(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FileWriter_getTotalSize")]
  public static extern ulong FileWriter_getTotalSize(HandleRef jarg1);

  /// <summary>
  /// The marker text is copied into UTF-8 for this call only.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_FileWriter_setMarker")]
  public static extern void FileWriter_setMarker(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2);

  [DllImport(DllName, EntryPoint="CSharp_FileWriter_setMaxFileSize")]
  public static extern void FileWriter_setMaxFileSize(HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Overload 0 passes a string and overload 1 passes none.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_FileWriter_split__SWIG_0")]
  public static extern void FileWriter_split__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2);

  [DllImport(DllName, EntryPoint="CSharp_FileWriter_split__SWIG_1")]
  public static extern void FileWriter_split__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FlimAbstract_internal_SWIGUpcast")]
  public static extern IntPtr FlimAbstract_internal_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FlimAbstract_internal_isAcquiring")]
  public static extern bool FlimAbstract_internal_isAcquiring(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FlimBase_internal_SWIGUpcast")]
  public static extern IntPtr FlimBase_internal_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Connects one managed callback for frame delivery; the delegate must outlive every native call
  /// into it.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_FlimBase_internal_director_connect")]
  public static extern void FlimBase_internal_director_connect(HandleRef jarg1, FlimBase_internal.SwigDelegateFlimBase_internal_0 jarg2);

  /// <summary>
  /// frameReady dispatches virtually and may reach a managed override, while the SwigExplicit form
  /// runs the native base behaviour. Both pass a 32-bit unsigned value, three native object handles
  /// and two 64-bit values.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_FlimBase_internal_frameReady")]
  public static extern void FlimBase_internal_frameReady(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, long jarg6, long jarg7);

  [DllImport(DllName, EntryPoint="CSharp_FlimBase_internal_frameReadySwigExplicitFlimBase_internal")]
  public static extern void FlimBase_internal_frameReadySwigExplicitFlimBase_internal(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, long jarg6, long jarg7);

  [DllImport(DllName, EntryPoint="CSharp_FlimBase_internal_initialize")]
  public static extern void FlimBase_internal_initialize(HandleRef jarg1);

  /// <summary>
  /// FlimFrameInfo exposes its fields as get/set pairs. The setters write straight into the native
  /// struct, and no managed code checks the values.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_FlimFrameInfo_bins_get")]
  public static extern uint FlimFrameInfo_bins_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FlimFrameInfo_bins_set")]
  public static extern void FlimFrameInfo_bins_set(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_FlimFrameInfo_frame_number_get")]
  public static extern int FlimFrameInfo_frame_number_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FlimFrameInfo_frame_number_set")]
  public static extern void FlimFrameInfo_frame_number_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// getFrameNumber is the method form; frame_number_get is the raw field accessor for the same
  /// record.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_FlimFrameInfo_getFrameNumber")]
  public static extern int FlimFrameInfo_getFrameNumber(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FlimFrameInfo_getIntensities")]
  public static extern IntPtr FlimFrameInfo_getIntensities(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FlimFrameInfo_getPixelBegins")]
  public static extern IntPtr FlimFrameInfo_getPixelBegins(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FlimFrameInfo_getPixelEnds")]
  public static extern IntPtr FlimFrameInfo_getPixelEnds(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FlimFrameInfo_getPixelPosition")]
  public static extern uint FlimFrameInfo_getPixelPosition(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FlimFrameInfo_getSummedCounts")]
  public static extern IntPtr FlimFrameInfo_getSummedCounts(HandleRef jarg1);

  /// <summary>
  /// isValid is the method form next to the valid field accessors.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_FlimFrameInfo_isValid")]
  public static extern bool FlimFrameInfo_isValid(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FlimFrameInfo_pixel_position_get")]
  public static extern uint FlimFrameInfo_pixel_position_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FlimFrameInfo_pixel_position_set")]
  public static extern void FlimFrameInfo_pixel_position_set(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_FlimFrameInfo_pixels_get")]
  public static extern uint FlimFrameInfo_pixels_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FlimFrameInfo_pixels_set")]
  public static extern void FlimFrameInfo_pixels_set(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_FlimFrameInfo_valid_get")]
  public static extern bool FlimFrameInfo_valid_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FlimFrameInfo_valid_set")]
  public static extern void FlimFrameInfo_valid_set(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_Flim_internal_SWIGUpcast")]
  public static extern IntPtr Flim_internal_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Flim_internal_director_connect")]
  public static extern void Flim_internal_director_connect(HandleRef jarg1, Flim_internal.SwigDelegateFlim_internal_0 jarg2);

  [DllImport(DllName, EntryPoint="CSharp_Flim_internal_frameReady")]
  public static extern void Flim_internal_frameReady(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, long jarg6, long jarg7);

  [DllImport(DllName, EntryPoint="CSharp_Flim_internal_frameReadySwigExplicitFlim_internal")]
  public static extern void Flim_internal_frameReadySwigExplicitFlim_internal(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, long jarg6, long jarg7);

  /// <summary>
  /// Frame entries return native objects by pointer, and the calling wrapper decides ownership.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_Flim_internal_getCurrentFrameEx")]
  public static extern IntPtr Flim_internal_getCurrentFrameEx(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Flim_internal_getCurrentFrameIntensity")]
  public static extern IntPtr Flim_internal_getCurrentFrameIntensity(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Flim_internal_getFramesAcquired")]
  public static extern uint Flim_internal_getFramesAcquired(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Flim_internal_getIndex")]
  public static extern IntPtr Flim_internal_getIndex(HandleRef jarg1);

  /// <summary>
  /// Overload 0 selects a frame with an int and overload 1 leaves it out.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_Flim_internal_getReadyFrameEx__SWIG_0")]
  public static extern IntPtr Flim_internal_getReadyFrameEx__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_Flim_internal_getReadyFrameEx__SWIG_1")]
  public static extern IntPtr Flim_internal_getReadyFrameEx__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Flim_internal_getReadyFrameIntensity__SWIG_0")]
  public static extern IntPtr Flim_internal_getReadyFrameIntensity__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_Flim_internal_getReadyFrameIntensity__SWIG_1")]
  public static extern IntPtr Flim_internal_getReadyFrameIntensity__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Three overloads: both bools, only the first, or neither.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_Flim_internal_getSummedFramesEx__SWIG_0")]
  public static extern IntPtr Flim_internal_getSummedFramesEx__SWIG_0(HandleRef jarg1, bool jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_Flim_internal_getSummedFramesEx__SWIG_1")]
  public static extern IntPtr Flim_internal_getSummedFramesEx__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_Flim_internal_getSummedFramesEx__SWIG_2")]
  public static extern IntPtr Flim_internal_getSummedFramesEx__SWIG_2(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Flim_internal_getSummedFramesIntensity__SWIG_0")]
  public static extern IntPtr Flim_internal_getSummedFramesIntensity__SWIG_0(HandleRef jarg1, bool jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_Flim_internal_getSummedFramesIntensity__SWIG_1")]
  public static extern IntPtr Flim_internal_getSummedFramesIntensity__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_Flim_internal_getSummedFramesIntensity__SWIG_2")]
  public static extern IntPtr Flim_internal_getSummedFramesIntensity__SWIG_2(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Flim_internal_initialize")]
  public static extern void Flim_internal_initialize(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FloatArray1_get")]
  public static extern void FloatArray1_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_FloatArray1_getLength")]
  public static extern ulong FloatArray1_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FloatArray1_getSize")]
  public static extern ulong FloatArray1_getSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_FloatArray2_get")]
  public static extern void FloatArray2_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_FloatArray2_getLength")]
  public static extern ulong FloatArray2_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FloatArray2_getSize")]
  public static extern ulong FloatArray2_getSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_FloatArray3_get")]
  public static extern void FloatArray3_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_FloatArray3_getLength")]
  public static extern ulong FloatArray3_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FloatArray3_getSize")]
  public static extern ulong FloatArray3_getSize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Each statistic comes back as a separate native container by pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_FrequencyStabilityData_getADEV")]
  public static extern IntPtr FrequencyStabilityData_getADEV(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FrequencyStabilityData_getADEVScaled")]
  public static extern IntPtr FrequencyStabilityData_getADEVScaled(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FrequencyStabilityData_getHDEV")]
  public static extern IntPtr FrequencyStabilityData_getHDEV(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FrequencyStabilityData_getHDEVScaled")]
  public static extern IntPtr FrequencyStabilityData_getHDEVScaled(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FrequencyStabilityData_getMDEV")]
  public static extern IntPtr FrequencyStabilityData_getMDEV(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FrequencyStabilityData_getSTDD")]
  public static extern IntPtr FrequencyStabilityData_getSTDD(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FrequencyStabilityData_getTDEV")]
  public static extern IntPtr FrequencyStabilityData_getTDEV(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FrequencyStabilityData_getTau")]
  public static extern IntPtr FrequencyStabilityData_getTau(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FrequencyStabilityData_getTraceFrequency")]
  public static extern IntPtr FrequencyStabilityData_getTraceFrequency(HandleRef jarg1);

  /// <summary>
  /// Overload 0 passes a double and overload 1 leaves it out.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_FrequencyStabilityData_getTraceFrequencyAbsolute__SWIG_0")]
  public static extern IntPtr FrequencyStabilityData_getTraceFrequencyAbsolute__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport(DllName, EntryPoint="CSharp_FrequencyStabilityData_getTraceFrequencyAbsolute__SWIG_1")]
  public static extern IntPtr FrequencyStabilityData_getTraceFrequencyAbsolute__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FrequencyStabilityData_getTraceIndex")]
  public static extern IntPtr FrequencyStabilityData_getTraceIndex(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FrequencyStabilityData_getTracePhase")]
  public static extern IntPtr FrequencyStabilityData_getTracePhase(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FrequencyStability_SWIGUpcast")]
  public static extern IntPtr FrequencyStability_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_FrequencyStability_getDataObject")]
  public static extern IntPtr FrequencyStability_getDataObject(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_GatedChannel_SWIGUpcast")]
  public static extern IntPtr GatedChannel_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_GatedChannel_getChannel")]
  public static extern int GatedChannel_getChannel(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_GatedChannels_SWIGUpcast")]
  public static extern IntPtr GatedChannels_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_GatedChannels_getChannels")]
  public static extern IntPtr GatedChannels_getChannels(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_GatedCounter_SWIGUpcast")]
  public static extern IntPtr GatedCounter_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_GatedCounter_getBinWidths")]
  public static extern IntPtr GatedCounter_getBinWidths(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_GatedCounter_getIndex")]
  public static extern IntPtr GatedCounter_getIndex(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_GatedCounter_ready")]
  public static extern bool GatedCounter_ready(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HeraldedG2Data_getG2")]
  public static extern IntPtr HeraldedG2Data_getG2(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HeraldedG2Data_getIndex")]
  public static extern IntPtr HeraldedG2Data_getIndex(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HeraldedG2_SWIGUpcast")]
  public static extern IntPtr HeraldedG2_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HeraldedG2_getCoincidenceChannel")]
  public static extern int HeraldedG2_getCoincidenceChannel(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HeraldedG2_getDataObject")]
  public static extern IntPtr HeraldedG2_getDataObject(HandleRef jarg1);

  /// <summary>
  /// getHistogram1D and getIndex take an int selector; getTotalStarts is a 64-bit unsigned total.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_Histogram2DData_getBins")]
  public static extern IntPtr Histogram2DData_getBins(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Histogram2DData_getBinwidths")]
  public static extern IntPtr Histogram2DData_getBinwidths(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Histogram2DData_getHistogram1D")]
  public static extern IntPtr Histogram2DData_getHistogram1D(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_Histogram2DData_getIndex")]
  public static extern IntPtr Histogram2DData_getIndex(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_Histogram2DData_getTotalStarts")]
  public static extern ulong Histogram2DData_getTotalStarts(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Histogram2D_SWIGUpcast")]
  public static extern IntPtr Histogram2D_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Histogram2D_getDataObject")]
  public static extern IntPtr Histogram2D_getDataObject(HandleRef jarg1);

  /// <summary>
  /// Two separately named index getters, not overloads of one name.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_Histogram2D_getIndex_1")]
  public static extern IntPtr Histogram2D_getIndex_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Histogram2D_getIndex_2")]
  public static extern IntPtr Histogram2D_getIndex_2(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HistogramCustomBins_SWIGUpcast")]
  public static extern IntPtr HistogramCustomBins_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Durations come back as 64-bit signed values.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_HistogramLogBinsData_accumulation_time_click_get")]
  public static extern long HistogramLogBinsData_accumulation_time_click_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HistogramLogBinsData_accumulation_time_start_get")]
  public static extern long HistogramLogBinsData_accumulation_time_start_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HistogramLogBinsData_capture_duration_get")]
  public static extern long HistogramLogBinsData_capture_duration_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HistogramLogBinsData_getCounts")]
  public static extern IntPtr HistogramLogBinsData_getCounts(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HistogramLogBinsData_getG2")]
  public static extern IntPtr HistogramLogBinsData_getG2(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HistogramLogBinsData_getG2Normalization")]
  public static extern IntPtr HistogramLogBinsData_getG2Normalization(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HistogramLogBins_SWIGUpcast")]
  public static extern IntPtr HistogramLogBins_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HistogramLogBins_getBinEdges")]
  public static extern IntPtr HistogramLogBins_getBinEdges(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HistogramLogBins_getData")]
  public static extern IntPtr HistogramLogBins_getData(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HistogramLogBins_getDataNormalizedCountsPerPs")]
  public static extern IntPtr HistogramLogBins_getDataNormalizedCountsPerPs(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HistogramLogBins_getDataNormalizedG2")]
  public static extern IntPtr HistogramLogBins_getDataNormalizedG2(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HistogramLogBins_getDataObject")]
  public static extern IntPtr HistogramLogBins_getDataObject(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HistogramNDData_getBins")]
  public static extern IntPtr HistogramNDData_getBins(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HistogramNDData_getBinwidths")]
  public static extern IntPtr HistogramNDData_getBinwidths(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HistogramNDData_getData")]
  public static extern IntPtr HistogramNDData_getData(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HistogramNDData_getDataNormalized")]
  public static extern IntPtr HistogramNDData_getDataNormalized(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HistogramNDData_getHistogram1D")]
  public static extern IntPtr HistogramNDData_getHistogram1D(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_HistogramNDData_getIndex")]
  public static extern IntPtr HistogramNDData_getIndex(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_HistogramNDData_getTotalStarts")]
  public static extern ulong HistogramNDData_getTotalStarts(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HistogramND_SWIGUpcast")]
  public static extern IntPtr HistogramND_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HistogramND_getData")]
  public static extern IntPtr HistogramND_getData(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_HistogramND_getDataObject")]
  public static extern IntPtr HistogramND_getDataObject(HandleRef jarg1);

  /// <summary>
  /// Overload 0 selects with an int and overload 1 takes none.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_HistogramND_getIndex__SWIG_0")]
  public static extern IntPtr HistogramND_getIndex__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_HistogramND_getIndex__SWIG_1")]
  public static extern IntPtr HistogramND_getIndex__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Histogram_SWIGUpcast")]
  public static extern IntPtr Histogram_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Histogram_getData")]
  public static extern IntPtr Histogram_getData(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Histogram_getIndex")]
  public static extern IntPtr Histogram_getIndex(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_IntArray1_get")]
  public static extern void IntArray1_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_IntArray1_getLength")]
  public static extern ulong IntArray1_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_IntArray1_getSize")]
  public static extern ulong IntArray1_getSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_IntArray2_get")]
  public static extern void IntArray2_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_IntArray2_getLength")]
  public static extern ulong IntArray2_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_IntArray2_getSize")]
  public static extern ulong IntArray2_getSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_IntArray3_get")]
  public static extern void IntArray3_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_IntArray3_getLength")]
  public static extern ulong IntArray3_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_IntArray3_getSize")]
  public static extern ulong IntArray3_getSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_IntArrayND_get")]
  public static extern void IntArrayND_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_IntArrayND_getDims")]
  public static extern int IntArrayND_getDims(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_IntArrayND_getLength")]
  public static extern ulong IntArrayND_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_IntArrayND_getSize")]
  public static extern ulong IntArrayND_getSize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Appends an inner vector, given by handle, to the outer vector.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_IntVectorVector_Add")]
  public static extern void IntVectorVector_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// IntVector follows the LongLongVector pattern with 32-bit elements: Add per element, one bulk
  /// get into a pinned buffer, and an int size.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_IntVector_Add")]
  public static extern void IntVector_Add(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_IntVector_get")]
  public static extern void IntVector_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_IntVector_size")]
  public static extern int IntVector_size(HandleRef jarg1);

  /// <summary>
  /// IteratorBase entries are called through the base pointer that derived wrappers obtain from
  /// their SWIGUpcast.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_IteratorBase_abort")]
  public static extern void IteratorBase_abort(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_IteratorBase_clear")]
  public static extern void IteratorBase_clear(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_IteratorBase_getCaptureDuration")]
  public static extern long IteratorBase_getCaptureDuration(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_IteratorBase_getConfiguration")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string IteratorBase_getConfiguration(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_IteratorBase_isRunning")]
  public static extern bool IteratorBase_isRunning(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_IteratorBase_start")]
  public static extern void IteratorBase_start(HandleRef jarg1);

  /// <summary>
  /// startFor overload 0 adds a bool after the 64-bit duration and overload 1 leaves it out.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_IteratorBase_startFor__SWIG_0")]
  public static extern void IteratorBase_startFor__SWIG_0(HandleRef jarg1, long jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_IteratorBase_startFor__SWIG_1")]
  public static extern void IteratorBase_startFor__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_IteratorBase_stop")]
  public static extern void IteratorBase_stop(HandleRef jarg1);

  /// <summary>
  /// Overload 0 passes a 64-bit timeout and overload 1 passes none; the result is a 4-byte bool.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_IteratorBase_waitUntilFinished__SWIG_0")]
  public static extern bool IteratorBase_waitUntilFinished__SWIG_0(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_IteratorBase_waitUntilFinished__SWIG_1")]
  public static extern bool IteratorBase_waitUntilFinished__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_LongArray1_get")]
  public static extern void LongArray1_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongArray1_getLength")]
  public static extern ulong LongArray1_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_LongArray1_getSize")]
  public static extern ulong LongArray1_getSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongArray2_get")]
  public static extern void LongArray2_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongArray2_getLength")]
  public static extern ulong LongArray2_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_LongArray2_getSize")]
  public static extern ulong LongArray2_getSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongArray3_get")]
  public static extern void LongArray3_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongArray3_getLength")]
  public static extern ulong LongArray3_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_LongArray3_getSize")]
  public static extern ulong LongArray3_getSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongLongArray1_get")]
  public static extern void LongLongArray1_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongLongArray1_getLength")]
  public static extern ulong LongLongArray1_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_LongLongArray1_getSize")]
  public static extern ulong LongLongArray1_getSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongLongArray2_get")]
  public static extern void LongLongArray2_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongLongArray2_getLength")]
  public static extern ulong LongLongArray2_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_LongLongArray2_getSize")]
  public static extern ulong LongLongArray2_getSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongLongArray3_get")]
  public static extern void LongLongArray3_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongLongArray3_getLength")]
  public static extern ulong LongLongArray3_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_LongLongArray3_getSize")]
  public static extern ulong LongLongArray3_getSize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Used by LongLongVector: Add for each element, get for ToArray, size for Count.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_LongLongVector_Add")]
  public static extern void LongLongVector_Add(HandleRef jarg1, long jarg2);

  /// <summary>
  /// Writes size() 64-bit elements to the address; ToArray pins its array for exactly this call.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_LongLongVector_get")]
  public static extern void LongLongVector_get(HandleRef jarg1, IntPtr jarg2);

  /// <summary>
  /// Returns an int, which Count passes through its cast unchanged.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_LongLongVector_size")]
  public static extern int LongLongVector_size(HandleRef jarg1);

  /// <summary>
  /// LongVector elements cross as 32-bit int, and its size and capacity as 32-bit unsigned.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_LongVector_Add")]
  public static extern void LongVector_Add(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_AddRange")]
  public static extern void LongVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_Clear")]
  public static extern void LongVector_Clear(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_Contains")]
  public static extern bool LongVector_Contains(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_GetRange")]
  public static extern IntPtr LongVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_IndexOf")]
  public static extern int LongVector_IndexOf(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_Insert")]
  public static extern void LongVector_Insert(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_InsertRange")]
  public static extern void LongVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_LastIndexOf")]
  public static extern int LongVector_LastIndexOf(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_Remove")]
  public static extern bool LongVector_Remove(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_RemoveAt")]
  public static extern void LongVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_RemoveRange")]
  public static extern void LongVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_Repeat")]
  public static extern IntPtr LongVector_Repeat(int jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_Reverse__SWIG_0")]
  public static extern void LongVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_Reverse__SWIG_1")]
  public static extern void LongVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_SetRange")]
  public static extern void LongVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_capacity")]
  public static extern uint LongVector_capacity(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_empty")]
  public static extern bool LongVector_empty(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_getitem")]
  public static extern int LongVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_getitemcopy")]
  public static extern int LongVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_reserve")]
  public static extern void LongVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_setitem")]
  public static extern void LongVector_setitem(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_LongVector_size")]
  public static extern uint LongVector_size(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_OverflowInjector_SWIGUpcast")]
  public static extern IntPtr OverflowInjector_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Reads a library-wide string constant on each call.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_PRI_STR_get")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string PRI_STR_get();

  [DllImport(DllName, EntryPoint="CSharp_PhaseNoiseData_getAveragedSequences")]
  public static extern IntPtr PhaseNoiseData_getAveragedSequences(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_PhaseNoiseData_getFrequency")]
  public static extern double PhaseNoiseData_getFrequency(HandleRef jarg1);

  /// <summary>
  /// Three overloads passing two doubles, one, or none.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_PhaseNoiseData_getIntegratedJitter__SWIG_0")]
  public static extern double PhaseNoiseData_getIntegratedJitter__SWIG_0(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport(DllName, EntryPoint="CSharp_PhaseNoiseData_getIntegratedJitter__SWIG_1")]
  public static extern double PhaseNoiseData_getIntegratedJitter__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport(DllName, EntryPoint="CSharp_PhaseNoiseData_getIntegratedJitter__SWIG_2")]
  public static extern double PhaseNoiseData_getIntegratedJitter__SWIG_2(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_PhaseNoiseData_getOffset")]
  public static extern IntPtr PhaseNoiseData_getOffset(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_PhaseNoiseData_getPhaseNoise")]
  public static extern IntPtr PhaseNoiseData_getPhaseNoise(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_PhaseNoise_SWIGUpcast")]
  public static extern IntPtr PhaseNoise_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_PhaseNoise_getDataObject")]
  public static extern IntPtr PhaseNoise_getDataObject(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_PhotonNumberArrivalTime_SWIGUpcast")]
  public static extern IntPtr PhotonNumberArrivalTime_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_PhotonNumberArrivalTime_getAboveRangeChannel")]
  public static extern int PhotonNumberArrivalTime_getAboveRangeChannel(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_PhotonNumberArrivalTime_getBelowRangeChannel")]
  public static extern int PhotonNumberArrivalTime_getBelowRangeChannel(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_PhotonNumberArrivalTime_getMaxSignalDelay")]
  public static extern long PhotonNumberArrivalTime_getMaxSignalDelay(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_PhotonNumberArrivalTime_getPhotonChannels")]
  public static extern IntPtr PhotonNumberArrivalTime_getPhotonChannels(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_PhotonNumberArrivalTime_getSlope")]
  public static extern double PhotonNumberArrivalTime_getSlope(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_PhotonNumberArrivalTime_getThresholds")]
  public static extern IntPtr PhotonNumberArrivalTime_getThresholds(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_PhotonNumberArrivalTime_setMaxSignalDelay")]
  public static extern void PhotonNumberArrivalTime_setMaxSignalDelay(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_PhotonNumberArrivalTime_setSlope")]
  public static extern void PhotonNumberArrivalTime_setSlope(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Thresholds go in as a span descriptor passed by value. The caller pins its array and puts the
  /// address and count in the struct, and the pin must last for the whole call.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_PhotonNumberArrivalTime_setThresholds")]
  public static extern void PhotonNumberArrivalTime_setThresholds(HandleRef jarg1, SwigCSharpSpanInput jarg2);

  [DllImport(DllName, EntryPoint="CSharp_PulsePerSecondData_getIndices")]
  public static extern IntPtr PulsePerSecondData_getIndices(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_PulsePerSecondData_getReferenceOffsets")]
  public static extern IntPtr PulsePerSecondData_getReferenceOffsets(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_PulsePerSecondData_getStatus")]
  public static extern IntPtr PulsePerSecondData_getStatus(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_PulsePerSecondData_getUtcDates")]
  public static extern IntPtr PulsePerSecondData_getUtcDates(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_PulsePerSecondData_getUtcSeconds")]
  public static extern IntPtr PulsePerSecondData_getUtcSeconds(HandleRef jarg1);

  /// <summary>
  /// Count field read as a 32-bit unsigned value.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_PulsePerSecondData_size_get")]
  public static extern uint PulsePerSecondData_size_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_PulsePerSecondMonitor_SWIGUpcast")]
  public static extern IntPtr PulsePerSecondMonitor_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Overload 0 passes a bool and overload 1 leaves it out.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_PulsePerSecondMonitor_getDataObject__SWIG_0")]
  public static extern IntPtr PulsePerSecondMonitor_getDataObject__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_PulsePerSecondMonitor_getDataObject__SWIG_1")]
  public static extern IntPtr PulsePerSecondMonitor_getDataObject__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// ReferenceClockState fields are exposed as get/set pairs. The managed properties call these and
  /// then check the pending exception.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_averaging_periods_get")]
  public static extern double ReferenceClockState_averaging_periods_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_averaging_periods_set")]
  public static extern void ReferenceClockState_averaging_periods_set(HandleRef jarg1, double jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_clock_channel_get")]
  public static extern int ReferenceClockState_clock_channel_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_clock_channel_set")]
  public static extern void ReferenceClockState_clock_channel_set(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_clock_period_get")]
  public static extern long ReferenceClockState_clock_period_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_clock_period_set")]
  public static extern void ReferenceClockState_clock_period_set(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_enabled_get")]
  public static extern bool ReferenceClockState_enabled_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_enabled_set")]
  public static extern void ReferenceClockState_enabled_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The error counter crosses as 32-bit unsigned, so negative values cannot be written.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_error_counter_get")]
  public static extern uint ReferenceClockState_error_counter_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_error_counter_set")]
  public static extern void ReferenceClockState_error_counter_set(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_event_divider_get")]
  public static extern int ReferenceClockState_event_divider_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_event_divider_set")]
  public static extern void ReferenceClockState_event_divider_set(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_ideal_clock_channel_get")]
  public static extern int ReferenceClockState_ideal_clock_channel_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_ideal_clock_channel_set")]
  public static extern void ReferenceClockState_ideal_clock_channel_set(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_is_locked_get")]
  public static extern bool ReferenceClockState_is_locked_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_is_locked_set")]
  public static extern void ReferenceClockState_is_locked_set(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_is_synchronized_get")]
  public static extern bool ReferenceClockState_is_synchronized_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_is_synchronized_set")]
  public static extern void ReferenceClockState_is_synchronized_set(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_last_ideal_clock_event_get")]
  public static extern long ReferenceClockState_last_ideal_clock_event_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_last_ideal_clock_event_set")]
  public static extern void ReferenceClockState_last_ideal_clock_event_set(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_period_error_get")]
  public static extern double ReferenceClockState_period_error_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_period_error_set")]
  public static extern void ReferenceClockState_period_error_set(HandleRef jarg1, double jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_phase_error_estimation_get")]
  public static extern double ReferenceClockState_phase_error_estimation_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_phase_error_estimation_set")]
  public static extern void ReferenceClockState_phase_error_estimation_set(HandleRef jarg1, double jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_synchronization_channel_get")]
  public static extern int ReferenceClockState_synchronization_channel_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_synchronization_channel_set")]
  public static extern void ReferenceClockState_synchronization_channel_set(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_synchronization_offset_get")]
  public static extern long ReferenceClockState_synchronization_offset_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ReferenceClockState_synchronization_offset_set")]
  public static extern void ReferenceClockState_synchronization_offset_set(HandleRef jarg1, long jarg2);

  /// <summary>
  /// Sampler's constructor converts its pointer with this before passing it to IteratorBase.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_Sampler_SWIGUpcast")]
  public static extern IntPtr Sampler_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Scope's constructors upcast with this, and the original pointer is kept for the Scope entries
  /// that follow.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_Scope_SWIGUpcast")]
  public static extern IntPtr Scope_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Returns a new native vector of event vectors, which Scope.getData wraps as owned before
  /// converting it.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_Scope_getData")]
  public static extern IntPtr Scope_getData(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Scope_getWindowSize")]
  public static extern long Scope_getWindowSize(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Scope_ready")]
  public static extern bool Scope_ready(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_Scope_triggered")]
  public static extern int Scope_triggered(HandleRef jarg1);

  /// <summary>
  /// ShortArray1 entries: get copies into a pinned buffer, and getLength and getSize report counts
  /// for sizing it.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_ShortArray1_get")]
  public static extern void ShortArray1_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ShortArray1_getLength")]
  public static extern ulong ShortArray1_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ShortArray1_getSize")]
  public static extern ulong ShortArray1_getSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ShortArray2_get")]
  public static extern void ShortArray2_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ShortArray2_getLength")]
  public static extern ulong ShortArray2_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ShortArray2_getSize")]
  public static extern ulong ShortArray2_getSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ShortArray3_get")]
  public static extern void ShortArray3_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ShortArray3_getLength")]
  public static extern ulong ShortArray3_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ShortArray3_getSize")]
  public static extern ulong ShortArray3_getSize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// ShortVector uses 16-bit short elements and otherwise has the same set of list entries as
  /// CharVector.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_ShortVector_Add")]
  public static extern void ShortVector_Add(HandleRef jarg1, short jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_AddRange")]
  public static extern void ShortVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_Clear")]
  public static extern void ShortVector_Clear(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_Contains")]
  public static extern bool ShortVector_Contains(HandleRef jarg1, short jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_GetRange")]
  public static extern IntPtr ShortVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_IndexOf")]
  public static extern int ShortVector_IndexOf(HandleRef jarg1, short jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_Insert")]
  public static extern void ShortVector_Insert(HandleRef jarg1, int jarg2, short jarg3);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_InsertRange")]
  public static extern void ShortVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_LastIndexOf")]
  public static extern int ShortVector_LastIndexOf(HandleRef jarg1, short jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_Remove")]
  public static extern bool ShortVector_Remove(HandleRef jarg1, short jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_RemoveAt")]
  public static extern void ShortVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_RemoveRange")]
  public static extern void ShortVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_Repeat")]
  public static extern IntPtr ShortVector_Repeat(short jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_Reverse__SWIG_0")]
  public static extern void ShortVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_Reverse__SWIG_1")]
  public static extern void ShortVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_SetRange")]
  public static extern void ShortVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_capacity")]
  public static extern uint ShortVector_capacity(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_empty")]
  public static extern bool ShortVector_empty(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_getitem")]
  public static extern short ShortVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_getitemcopy")]
  public static extern short ShortVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_reserve")]
  public static extern void ShortVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_setitem")]
  public static extern void ShortVector_setitem(HandleRef jarg1, int jarg2, short jarg3);

  [DllImport(DllName, EntryPoint="CSharp_ShortVector_size")]
  public static extern uint ShortVector_size(HandleRef jarg1);

  /// <summary>
  /// SoftwareClockState has fewer fields of the same kind as ReferenceClockState: it adds
  /// input_channel and has no event divider or synchronization fields.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_SoftwareClockState_averaging_periods_get")]
  public static extern double SoftwareClockState_averaging_periods_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_SoftwareClockState_averaging_periods_set")]
  public static extern void SoftwareClockState_averaging_periods_set(HandleRef jarg1, double jarg2);

  [DllImport(DllName, EntryPoint="CSharp_SoftwareClockState_clock_period_get")]
  public static extern long SoftwareClockState_clock_period_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_SoftwareClockState_clock_period_set")]
  public static extern void SoftwareClockState_clock_period_set(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_SoftwareClockState_enabled_get")]
  public static extern bool SoftwareClockState_enabled_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_SoftwareClockState_enabled_set")]
  public static extern void SoftwareClockState_enabled_set(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_SoftwareClockState_error_counter_get")]
  public static extern uint SoftwareClockState_error_counter_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_SoftwareClockState_error_counter_set")]
  public static extern void SoftwareClockState_error_counter_set(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_SoftwareClockState_ideal_clock_channel_get")]
  public static extern int SoftwareClockState_ideal_clock_channel_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_SoftwareClockState_ideal_clock_channel_set")]
  public static extern void SoftwareClockState_ideal_clock_channel_set(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_SoftwareClockState_input_channel_get")]
  public static extern int SoftwareClockState_input_channel_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_SoftwareClockState_input_channel_set")]
  public static extern void SoftwareClockState_input_channel_set(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_SoftwareClockState_is_locked_get")]
  public static extern bool SoftwareClockState_is_locked_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_SoftwareClockState_is_locked_set")]
  public static extern void SoftwareClockState_is_locked_set(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_SoftwareClockState_last_ideal_clock_event_get")]
  public static extern long SoftwareClockState_last_ideal_clock_event_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_SoftwareClockState_last_ideal_clock_event_set")]
  public static extern void SoftwareClockState_last_ideal_clock_event_set(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_SoftwareClockState_period_error_get")]
  public static extern double SoftwareClockState_period_error_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_SoftwareClockState_period_error_set")]
  public static extern void SoftwareClockState_period_error_set(HandleRef jarg1, double jarg2);

  [DllImport(DllName, EntryPoint="CSharp_SoftwareClockState_phase_error_estimation_get")]
  public static extern double SoftwareClockState_phase_error_estimation_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_SoftwareClockState_phase_error_estimation_set")]
  public static extern void SoftwareClockState_phase_error_estimation_set(HandleRef jarg1, double jarg2);

  [DllImport(DllName, EntryPoint="CSharp_StartStop_SWIGUpcast")]
  public static extern IntPtr StartStop_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// StringVector passes each string as a UTF-8 copy for the call, and strings returned by getitem
  /// are managed copies.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_StringVector_Add")]
  public static extern void StringVector_Add(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_AddRange")]
  public static extern void StringVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_Clear")]
  public static extern void StringVector_Clear(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_Contains")]
  public static extern bool StringVector_Contains(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_GetRange")]
  public static extern IntPtr StringVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_IndexOf")]
  public static extern int StringVector_IndexOf(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_Insert")]
  public static extern void StringVector_Insert(HandleRef jarg1, int jarg2, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg3);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_InsertRange")]
  public static extern void StringVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_LastIndexOf")]
  public static extern int StringVector_LastIndexOf(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_Remove")]
  public static extern bool StringVector_Remove(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_RemoveAt")]
  public static extern void StringVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_RemoveRange")]
  public static extern void StringVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_Repeat")]
  public static extern IntPtr StringVector_Repeat([MarshalAs(UnmanagedType.LPUTF8Str)] string jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_Reverse__SWIG_0")]
  public static extern void StringVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_Reverse__SWIG_1")]
  public static extern void StringVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_SetRange")]
  public static extern void StringVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_capacity")]
  public static extern uint StringVector_capacity(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_empty")]
  public static extern bool StringVector_empty(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_getitem")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string StringVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_getitemcopy")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string StringVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_reserve")]
  public static extern void StringVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_setitem")]
  public static extern void StringVector_setitem(HandleRef jarg1, int jarg2, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg3);

  [DllImport(DllName, EntryPoint="CSharp_StringVector_size")]
  public static extern uint StringVector_size(HandleRef jarg1);

  /// <summary>
  /// Measurement groups: register and unregister take a measurement handle, while start, stop and
  /// clear act on the whole group.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_SynchronizedMeasurements_clear")]
  public static extern void SynchronizedMeasurements_clear(HandleRef jarg1);

  /// <summary>
  /// Returns the tagger the group is bound to, as a raw pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_SynchronizedMeasurements_getTagger")]
  public static extern IntPtr SynchronizedMeasurements_getTagger(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_SynchronizedMeasurements_isRunning")]
  public static extern bool SynchronizedMeasurements_isRunning(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_SynchronizedMeasurements_registerMeasurement")]
  public static extern void SynchronizedMeasurements_registerMeasurement(HandleRef jarg1, HandleRef jarg2);

  [DllImport(DllName, EntryPoint="CSharp_SynchronizedMeasurements_start")]
  public static extern void SynchronizedMeasurements_start(HandleRef jarg1);

  /// <summary>
  /// startFor overload 0 adds a bool after the duration and overload 1 leaves it out.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_SynchronizedMeasurements_startFor__SWIG_0")]
  public static extern void SynchronizedMeasurements_startFor__SWIG_0(HandleRef jarg1, long jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_SynchronizedMeasurements_startFor__SWIG_1")]
  public static extern void SynchronizedMeasurements_startFor__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_SynchronizedMeasurements_stop")]
  public static extern void SynchronizedMeasurements_stop(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_SynchronizedMeasurements_unregisterMeasurement")]
  public static extern void SynchronizedMeasurements_unregisterMeasurement(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Overload 0 passes a 64-bit timeout and overload 1 passes none.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_SynchronizedMeasurements_waitUntilFinished__SWIG_0")]
  public static extern bool SynchronizedMeasurements_waitUntilFinished__SWIG_0(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_SynchronizedMeasurements_waitUntilFinished__SWIG_1")]
  public static extern bool SynchronizedMeasurements_waitUntilFinished__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_SyntheticSingleTag_SWIGUpcast")]
  public static extern IntPtr SyntheticSingleTag_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_SyntheticSingleTag_getChannel")]
  public static extern int SyntheticSingleTag_getChannel(HandleRef jarg1);

  /// <summary>
  /// Asks the native object to emit one tag; no time argument is passed.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_SyntheticSingleTag_trigger")]
  public static extern void SyntheticSingleTag_trigger(HandleRef jarg1);

  /// <summary>
  /// Edge-selection constants are fetched from native code, so the managed values come from the
  /// loaded library.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TT_CHANNEL_FALLING_EDGES_get")]
  public static extern int TT_CHANNEL_FALLING_EDGES_get();

  [DllImport(DllName, EntryPoint="CSharp_TT_CHANNEL_RISING_AND_FALLING_EDGES_get")]
  public static extern int TT_CHANNEL_RISING_AND_FALLING_EDGES_get();

  [DllImport(DllName, EntryPoint="CSharp_TT_CHANNEL_RISING_EDGES_get")]
  public static extern int TT_CHANNEL_RISING_EDGES_get();

  [DllImport(DllName, EntryPoint="CSharp_TimeDifferencesND_SWIGUpcast")]
  public static extern IntPtr TimeDifferencesND_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeDifferencesND_getHistogramIndex")]
  public static extern IntPtr TimeDifferencesND_getHistogramIndex(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeDifferencesND_getIndex")]
  public static extern IntPtr TimeDifferencesND_getIndex(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeDifferencesND_getRollovers")]
  public static extern IntPtr TimeDifferencesND_getRollovers(HandleRef jarg1);

  /// <summary>
  /// Takes a native vector handle, where TimeDifferences_setMaxRollovers takes a single 64-bit
  /// unsigned value.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeDifferencesND_setMaxRollovers")]
  public static extern void TimeDifferencesND_setMaxRollovers(HandleRef jarg1, HandleRef jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeDifferences_SWIGUpcast")]
  public static extern IntPtr TimeDifferences_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Counts are 64-bit unsigned, while getHistogramIndex is a plain int.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeDifferences_getCounts")]
  public static extern ulong TimeDifferences_getCounts(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeDifferences_getHistogramIndex")]
  public static extern int TimeDifferences_getHistogramIndex(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeDifferences_getIndex")]
  public static extern IntPtr TimeDifferences_getIndex(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeDifferences_ready")]
  public static extern bool TimeDifferences_ready(HandleRef jarg1);

  /// <summary>
  /// setMaxCounts and setMaxRollovers both take one 64-bit unsigned value.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeDifferences_setMaxCounts")]
  public static extern void TimeDifferences_setMaxCounts(HandleRef jarg1, ulong jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeDifferences_setMaxRollovers")]
  public static extern void TimeDifferences_setMaxRollovers(HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Each buffer getter returns a separate native array by pointer for the wrapper to adopt.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTagStreamBuffer_getChannels")]
  public static extern IntPtr TimeTagStreamBuffer_getChannels(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTagStreamBuffer_getEventTypes")]
  public static extern IntPtr TimeTagStreamBuffer_getEventTypes(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTagStreamBuffer_getMissedEvents")]
  public static extern IntPtr TimeTagStreamBuffer_getMissedEvents(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTagStreamBuffer_getOverflows")]
  public static extern IntPtr TimeTagStreamBuffer_getOverflows(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTagStreamBuffer_getTimestamps")]
  public static extern IntPtr TimeTagStreamBuffer_getTimestamps(HandleRef jarg1);

  /// <summary>
  /// Stream-buffer fields can be written through their _set entries. size is 64-bit unsigned and
  /// the two time fields are 64-bit signed.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTagStreamBuffer_hasOverflows_get")]
  public static extern bool TimeTagStreamBuffer_hasOverflows_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTagStreamBuffer_hasOverflows_set")]
  public static extern void TimeTagStreamBuffer_hasOverflows_set(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTagStreamBuffer_size_get")]
  public static extern ulong TimeTagStreamBuffer_size_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTagStreamBuffer_size_set")]
  public static extern void TimeTagStreamBuffer_size_set(HandleRef jarg1, ulong jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTagStreamBuffer_tGetData_get")]
  public static extern long TimeTagStreamBuffer_tGetData_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTagStreamBuffer_tGetData_set")]
  public static extern void TimeTagStreamBuffer_tGetData_set(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTagStreamBuffer_tStart_get")]
  public static extern long TimeTagStreamBuffer_tStart_get(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTagStreamBuffer_tStart_set")]
  public static extern void TimeTagStreamBuffer_tStart_set(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTagStream_SWIGUpcast")]
  public static extern IntPtr TimeTagStream_SWIGUpcast(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTagStream_getCounts")]
  public static extern ulong TimeTagStream_getCounts(HandleRef jarg1);

  /// <summary>
  /// Returns a new native buffer by pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTagStream_getData")]
  public static extern IntPtr TimeTagStream_getData(HandleRef jarg1);

  /// <summary>
  /// GetInterfaceCPtr entries take a raw object pointer and return the pointer for the named
  /// interface of the same object. Wrappers use them to hand a tagger to constructors that expect a
  /// base interface.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_TimeTaggerBase_GetInterfaceCPtr")]
  public static extern IntPtr TimeTaggerBaseSwigImpl_TimeTaggerBase_GetInterfaceCPtr(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_TimeTaggerSource_GetInterfaceCPtr")]
  public static extern IntPtr TimeTaggerBaseSwigImpl_TimeTaggerSource_GetInterfaceCPtr(IntPtr jarg1);

  /// <summary>
  /// The base tagger's settings entries. The network, server, local and virtual groups below repeat
  /// most of them under their own prefix, so a native signature change has to be mirrored in each
  /// group that carries the entry.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_clearConditionalFilter")]
  public static extern void TimeTaggerBaseSwigImpl_clearConditionalFilter(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_clearOverflows")]
  public static extern void TimeTaggerBaseSwigImpl_clearOverflows(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_disableReferenceClock")]
  public static extern void TimeTaggerBaseSwigImpl_disableReferenceClock(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_disableSoftwareClock")]
  public static extern void TimeTaggerBaseSwigImpl_disableSoftwareClock(HandleRef jarg1);

  /// <summary>
  /// Filter channel lists come back as native vectors by pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_getConditionalFilterFiltered")]
  public static extern IntPtr TimeTaggerBaseSwigImpl_getConditionalFilterFiltered(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_getConditionalFilterTrigger")]
  public static extern IntPtr TimeTaggerBaseSwigImpl_getConditionalFilterTrigger(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_getConfiguration")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerBaseSwigImpl_getConfiguration(HandleRef jarg1);

  /// <summary>
  /// Per-channel getters take the channel number as an int and return 64-bit values.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_getDeadtime")]
  public static extern long TimeTaggerBaseSwigImpl_getDeadtime(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Range getters return a native container by pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_getDeadtimeRange")]
  public static extern IntPtr TimeTaggerBaseSwigImpl_getDeadtimeRange(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_getDelayHardware")]
  public static extern long TimeTaggerBaseSwigImpl_getDelayHardware(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_getDelayHardwareRange")]
  public static extern IntPtr TimeTaggerBaseSwigImpl_getDelayHardwareRange(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_getDelaySoftware")]
  public static extern long TimeTaggerBaseSwigImpl_getDelaySoftware(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Event divider values cross as 32-bit unsigned.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_getEventDivider")]
  public static extern uint TimeTaggerBaseSwigImpl_getEventDivider(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Overload 0 passes a bool and overload 1 leaves it out. The result is a 32-bit unsigned value,
  /// the same type waitForFence takes.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_getFence__SWIG_0")]
  public static extern uint TimeTaggerBaseSwigImpl_getFence__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_getFence__SWIG_1")]
  public static extern uint TimeTaggerBaseSwigImpl_getFence__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_getInputDelay")]
  public static extern long TimeTaggerBaseSwigImpl_getInputDelay(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_getInvertedChannel")]
  public static extern int TimeTaggerBaseSwigImpl_getInvertedChannel(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_getOverflows")]
  public static extern long TimeTaggerBaseSwigImpl_getOverflows(HandleRef jarg1);

  /// <summary>
  /// Reads and clears in one native call, where getOverflows and clearOverflows are two.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_getOverflowsAndClear")]
  public static extern long TimeTaggerBaseSwigImpl_getOverflowsAndClear(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to a ReferenceClockState, which the accessors above can read.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_getReferenceClockState")]
  public static extern IntPtr TimeTaggerBaseSwigImpl_getReferenceClockState(HandleRef jarg1);

  /// <summary>
  /// Registration count for one channel, as an int.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_getRegistrations")]
  public static extern int TimeTaggerBaseSwigImpl_getRegistrations(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_getSoftwareClockState")]
  public static extern IntPtr TimeTaggerBaseSwigImpl_getSoftwareClockState(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_isChannelRegistered")]
  public static extern bool TimeTaggerBaseSwigImpl_isChannelRegistered(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_isUnusedChannel")]
  public static extern bool TimeTaggerBaseSwigImpl_isUnusedChannel(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Both filter channel lists are passed as native vector handles.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_setConditionalFilter")]
  public static extern void TimeTaggerBaseSwigImpl_setConditionalFilter(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// setDeadtime returns a 64-bit value, unlike the other setters, which return nothing.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_setDeadtime")]
  public static extern long TimeTaggerBaseSwigImpl_setDeadtime(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_setDelayHardware")]
  public static extern void TimeTaggerBaseSwigImpl_setDelayHardware(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_setDelaySoftware")]
  public static extern void TimeTaggerBaseSwigImpl_setDelaySoftware(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_setEventDivider")]
  public static extern void TimeTaggerBaseSwigImpl_setEventDivider(HandleRef jarg1, int jarg2, uint jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_setInputDelay")]
  public static extern void TimeTaggerBaseSwigImpl_setInputDelay(HandleRef jarg1, int jarg2, long jarg3);

  /// <summary>
  /// Six overloads. Overload 0 passes an int, two doubles, an int, a 64-bit value and a bool; each
  /// later overload drops the last parameter, down to the first int alone in overload 5.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_setReferenceClock__SWIG_0")]
  public static extern void TimeTaggerBaseSwigImpl_setReferenceClock__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5, long jarg6, bool jarg7);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_setReferenceClock__SWIG_1")]
  public static extern void TimeTaggerBaseSwigImpl_setReferenceClock__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5, long jarg6);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_setReferenceClock__SWIG_2")]
  public static extern void TimeTaggerBaseSwigImpl_setReferenceClock__SWIG_2(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_setReferenceClock__SWIG_3")]
  public static extern void TimeTaggerBaseSwigImpl_setReferenceClock__SWIG_3(HandleRef jarg1, int jarg2, double jarg3, double jarg4);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_setReferenceClock__SWIG_4")]
  public static extern void TimeTaggerBaseSwigImpl_setReferenceClock__SWIG_4(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_setReferenceClock__SWIG_5")]
  public static extern void TimeTaggerBaseSwigImpl_setReferenceClock__SWIG_5(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Four overloads. Overload 0 passes an int, two doubles and a bool, and each later overload
  /// drops the last parameter.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_setSoftwareClock__SWIG_0")]
  public static extern void TimeTaggerBaseSwigImpl_setSoftwareClock__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, double jarg4, bool jarg5);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_setSoftwareClock__SWIG_1")]
  public static extern void TimeTaggerBaseSwigImpl_setSoftwareClock__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, double jarg4);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_setSoftwareClock__SWIG_2")]
  public static extern void TimeTaggerBaseSwigImpl_setSoftwareClock__SWIG_2(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_setSoftwareClock__SWIG_3")]
  public static extern void TimeTaggerBaseSwigImpl_setSoftwareClock__SWIG_3(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Overload 0 passes a 64-bit timeout and overload 1 passes none; the result is a 4-byte bool.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_sync__SWIG_0")]
  public static extern bool TimeTaggerBaseSwigImpl_sync__SWIG_0(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_sync__SWIG_1")]
  public static extern bool TimeTaggerBaseSwigImpl_sync__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Overload 0 adds a 64-bit timeout after the fence value, and overload 1 passes only the fence.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_waitForFence__SWIG_0")]
  public static extern bool TimeTaggerBaseSwigImpl_waitForFence__SWIG_0(HandleRef jarg1, uint jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_waitForFence__SWIG_1")]
  public static extern bool TimeTaggerBaseSwigImpl_waitForFence__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// xtra_ entries read and write an auto-start flag on the tagger.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_xtra_getAutoStart")]
  public static extern bool TimeTaggerBaseSwigImpl_xtra_getAutoStart(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerBaseSwigImpl_xtra_setAutoStart")]
  public static extern void TimeTaggerBaseSwigImpl_xtra_setAutoStart(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Hardware group: the interface conversion comes first, then hardware settings such as trigger
  /// levels, hysteresis, impedance and buffers.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_TimeTaggerHardware_GetInterfaceCPtr")]
  public static extern IntPtr TimeTaggerHardwareSwigImpl_TimeTaggerHardware_GetInterfaceCPtr(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_disableFeedForward")]
  public static extern void TimeTaggerHardwareSwigImpl_disableFeedForward(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_disableLEDs")]
  public static extern void TimeTaggerHardwareSwigImpl_disableLEDs(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Passes the configuration text as UTF-8.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_enableFeedForward")]
  public static extern void TimeTaggerHardwareSwigImpl_enableFeedForward(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2);

  /// <summary>
  /// Overload 0 passes an int selector and overload 1 leaves it out.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getChannelList__SWIG_0")]
  public static extern IntPtr TimeTaggerHardwareSwigImpl_getChannelList__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getChannelList__SWIG_1")]
  public static extern IntPtr TimeTaggerHardwareSwigImpl_getChannelList__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getDACRange")]
  public static extern IntPtr TimeTaggerHardwareSwigImpl_getDACRange(HandleRef jarg1);

  /// <summary>
  /// Text getters return managed copies of native strings.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getDeviceLicense")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerHardwareSwigImpl_getDeviceLicense(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getFeedForwardConfiguration")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerHardwareSwigImpl_getFeedForwardConfiguration(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getFirmwareVersion")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerHardwareSwigImpl_getFirmwareVersion(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getHardwareBufferConfig")]
  public static extern IntPtr TimeTaggerHardwareSwigImpl_getHardwareBufferConfig(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getHardwareBufferSize")]
  public static extern int TimeTaggerHardwareSwigImpl_getHardwareBufferSize(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getHardwareDelayCompensation")]
  public static extern long TimeTaggerHardwareSwigImpl_getHardwareDelayCompensation(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getInputCounters")]
  public static extern IntPtr TimeTaggerHardwareSwigImpl_getInputCounters(HandleRef jarg1);

  /// <summary>
  /// Overload 0 passes a 64-bit value and overload 1 leaves it out; both return a native container
  /// by pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getInputCountrates__SWIG_0")]
  public static extern IntPtr TimeTaggerHardwareSwigImpl_getInputCountrates__SWIG_0(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getInputCountrates__SWIG_1")]
  public static extern IntPtr TimeTaggerHardwareSwigImpl_getInputCountrates__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getInputHysteresis")]
  public static extern int TimeTaggerHardwareSwigImpl_getInputHysteresis(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getInputImpedanceHigh")]
  public static extern bool TimeTaggerHardwareSwigImpl_getInputImpedanceHigh(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Clock trim is read and written as a double.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getInternalClockTrim")]
  public static extern double TimeTaggerHardwareSwigImpl_getInternalClockTrim(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getModel")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerHardwareSwigImpl_getModel(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getNormalization")]
  public static extern bool TimeTaggerHardwareSwigImpl_getNormalization(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getPcbVersion")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerHardwareSwigImpl_getPcbVersion(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getPsPerClock")]
  public static extern long TimeTaggerHardwareSwigImpl_getPsPerClock(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getSensorData")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerHardwareSwigImpl_getSensorData(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getSerial")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerHardwareSwigImpl_getSerial(HandleRef jarg1);

  /// <summary>
  /// Block sizes come back as two separate ints; setStreamBlockSize writes both in one call.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getStreamBlockSizeEvents")]
  public static extern int TimeTaggerHardwareSwigImpl_getStreamBlockSizeEvents(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getStreamBlockSizeLatency")]
  public static extern int TimeTaggerHardwareSwigImpl_getStreamBlockSizeLatency(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getTestSignal")]
  public static extern bool TimeTaggerHardwareSwigImpl_getTestSignal(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getTestSignalDivider")]
  public static extern int TimeTaggerHardwareSwigImpl_getTestSignalDivider(HandleRef jarg1);

  /// <summary>
  /// Trigger level per channel as a double; its range comes back as a native container.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getTriggerLevel")]
  public static extern double TimeTaggerHardwareSwigImpl_getTriggerLevel(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_getTriggerLevelRange")]
  public static extern IntPtr TimeTaggerHardwareSwigImpl_getTriggerLevelRange(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Two 64-bit unsigned values passed in one call.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_setHardwareBuffer")]
  public static extern void TimeTaggerHardwareSwigImpl_setHardwareBuffer(HandleRef jarg1, ulong jarg2, ulong jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_setHardwareBufferSize")]
  public static extern void TimeTaggerHardwareSwigImpl_setHardwareBufferSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_setHardwareDelayCompensationActive")]
  public static extern void TimeTaggerHardwareSwigImpl_setHardwareDelayCompensationActive(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Channel and value, both passed as int.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_setInputHysteresis")]
  public static extern void TimeTaggerHardwareSwigImpl_setInputHysteresis(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_setInputImpedanceHigh")]
  public static extern void TimeTaggerHardwareSwigImpl_setInputImpedanceHigh(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_setInternalClockTrim")]
  public static extern void TimeTaggerHardwareSwigImpl_setInternalClockTrim(HandleRef jarg1, double jarg2);

  /// <summary>
  /// LED state as one 32-bit unsigned value.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_setLED")]
  public static extern void TimeTaggerHardwareSwigImpl_setLED(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Channels go in as a native vector handle, with one bool applied to them.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_setNormalization")]
  public static extern void TimeTaggerHardwareSwigImpl_setNormalization(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_setSoundFrequency")]
  public static extern void TimeTaggerHardwareSwigImpl_setSoundFrequency(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_setStreamBlockSize")]
  public static extern void TimeTaggerHardwareSwigImpl_setStreamBlockSize(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_setTestSignalDivider")]
  public static extern void TimeTaggerHardwareSwigImpl_setTestSignalDivider(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Overload 0 sets one channel by int, and overload 1 takes a vector handle of channels; both
  /// pass one bool.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_setTestSignal__SWIG_0")]
  public static extern void TimeTaggerHardwareSwigImpl_setTestSignal__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_setTestSignal__SWIG_1")]
  public static extern void TimeTaggerHardwareSwigImpl_setTestSignal__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_setTimeTaggerNetworkStreamCompression")]
  public static extern void TimeTaggerHardwareSwigImpl_setTimeTaggerNetworkStreamCompression(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerHardwareSwigImpl_setTriggerLevel")]
  public static extern void TimeTaggerHardwareSwigImpl_setTriggerLevel(HandleRef jarg1, int jarg2, double jarg3);

  /// <summary>
  /// The network tagger converts to four interfaces: base, hardware, network and source.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_TimeTaggerBase_GetInterfaceCPtr")]
  public static extern IntPtr TimeTaggerNetworkSwigImpl_TimeTaggerBase_GetInterfaceCPtr(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_TimeTaggerHardware_GetInterfaceCPtr")]
  public static extern IntPtr TimeTaggerNetworkSwigImpl_TimeTaggerHardware_GetInterfaceCPtr(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_TimeTaggerNetwork_GetInterfaceCPtr")]
  public static extern IntPtr TimeTaggerNetworkSwigImpl_TimeTaggerNetwork_GetInterfaceCPtr(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_TimeTaggerSource_GetInterfaceCPtr")]
  public static extern IntPtr TimeTaggerNetworkSwigImpl_TimeTaggerSource_GetInterfaceCPtr(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_clearConditionalFilter")]
  public static extern void TimeTaggerNetworkSwigImpl_clearConditionalFilter(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_clearOverflows")]
  public static extern void TimeTaggerNetworkSwigImpl_clearOverflows(HandleRef jarg1);

  /// <summary>
  /// Client-side variants carry the Client suffix and otherwise share the signature of their
  /// non-client counterparts.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_clearOverflowsClient")]
  public static extern void TimeTaggerNetworkSwigImpl_clearOverflowsClient(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_disableFeedForward")]
  public static extern void TimeTaggerNetworkSwigImpl_disableFeedForward(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_disableLEDs")]
  public static extern void TimeTaggerNetworkSwigImpl_disableLEDs(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_disableReferenceClock")]
  public static extern void TimeTaggerNetworkSwigImpl_disableReferenceClock(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_disableSoftwareClock")]
  public static extern void TimeTaggerNetworkSwigImpl_disableSoftwareClock(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_enableFeedForward")]
  public static extern void TimeTaggerNetworkSwigImpl_enableFeedForward(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getChannelList__SWIG_0")]
  public static extern IntPtr TimeTaggerNetworkSwigImpl_getChannelList__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getChannelList__SWIG_1")]
  public static extern IntPtr TimeTaggerNetworkSwigImpl_getChannelList__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getConditionalFilterFiltered")]
  public static extern IntPtr TimeTaggerNetworkSwigImpl_getConditionalFilterFiltered(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getConditionalFilterTrigger")]
  public static extern IntPtr TimeTaggerNetworkSwigImpl_getConditionalFilterTrigger(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getConfiguration")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerNetworkSwigImpl_getConfiguration(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getDACRange")]
  public static extern IntPtr TimeTaggerNetworkSwigImpl_getDACRange(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getDeadtime")]
  public static extern long TimeTaggerNetworkSwigImpl_getDeadtime(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getDeadtimeRange")]
  public static extern IntPtr TimeTaggerNetworkSwigImpl_getDeadtimeRange(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Per-channel 64-bit client delay; setDelayClient writes it.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getDelayClient")]
  public static extern long TimeTaggerNetworkSwigImpl_getDelayClient(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getDelayHardware")]
  public static extern long TimeTaggerNetworkSwigImpl_getDelayHardware(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getDelayHardwareRange")]
  public static extern IntPtr TimeTaggerNetworkSwigImpl_getDelayHardwareRange(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getDelaySoftware")]
  public static extern long TimeTaggerNetworkSwigImpl_getDelaySoftware(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getDeviceLicense")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerNetworkSwigImpl_getDeviceLicense(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getEventDivider")]
  public static extern uint TimeTaggerNetworkSwigImpl_getEventDivider(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getFeedForwardConfiguration")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerNetworkSwigImpl_getFeedForwardConfiguration(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getFence__SWIG_0")]
  public static extern uint TimeTaggerNetworkSwigImpl_getFence__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getFence__SWIG_1")]
  public static extern uint TimeTaggerNetworkSwigImpl_getFence__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getFirmwareVersion")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerNetworkSwigImpl_getFirmwareVersion(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getHardwareBufferConfig")]
  public static extern IntPtr TimeTaggerNetworkSwigImpl_getHardwareBufferConfig(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getHardwareBufferSize")]
  public static extern int TimeTaggerNetworkSwigImpl_getHardwareBufferSize(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getHardwareDelayCompensation")]
  public static extern long TimeTaggerNetworkSwigImpl_getHardwareDelayCompensation(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getInputCounters")]
  public static extern IntPtr TimeTaggerNetworkSwigImpl_getInputCounters(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getInputCountrates__SWIG_0")]
  public static extern IntPtr TimeTaggerNetworkSwigImpl_getInputCountrates__SWIG_0(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getInputCountrates__SWIG_1")]
  public static extern IntPtr TimeTaggerNetworkSwigImpl_getInputCountrates__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getInputDelay")]
  public static extern long TimeTaggerNetworkSwigImpl_getInputDelay(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getInputHysteresis")]
  public static extern int TimeTaggerNetworkSwigImpl_getInputHysteresis(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getInputImpedanceHigh")]
  public static extern bool TimeTaggerNetworkSwigImpl_getInputImpedanceHigh(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getInternalClockTrim")]
  public static extern double TimeTaggerNetworkSwigImpl_getInternalClockTrim(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getInvertedChannel")]
  public static extern int TimeTaggerNetworkSwigImpl_getInvertedChannel(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getModel")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerNetworkSwigImpl_getModel(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getNormalization")]
  public static extern bool TimeTaggerNetworkSwigImpl_getNormalization(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getOverflows")]
  public static extern long TimeTaggerNetworkSwigImpl_getOverflows(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getOverflowsAndClear")]
  public static extern long TimeTaggerNetworkSwigImpl_getOverflowsAndClear(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getOverflowsAndClearClient")]
  public static extern long TimeTaggerNetworkSwigImpl_getOverflowsAndClearClient(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getOverflowsClient")]
  public static extern long TimeTaggerNetworkSwigImpl_getOverflowsClient(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getPcbVersion")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerNetworkSwigImpl_getPcbVersion(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getPsPerClock")]
  public static extern long TimeTaggerNetworkSwigImpl_getPsPerClock(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getReferenceClockState")]
  public static extern IntPtr TimeTaggerNetworkSwigImpl_getReferenceClockState(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getRegistrations")]
  public static extern int TimeTaggerNetworkSwigImpl_getRegistrations(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getSensorData")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerNetworkSwigImpl_getSensorData(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getSerial")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerNetworkSwigImpl_getSerial(HandleRef jarg1);

  /// <summary>
  /// Looks up a server by UTF-8 name and returns it by pointer; getServers returns a container by
  /// pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getServer")]
  public static extern IntPtr TimeTaggerNetworkSwigImpl_getServer(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getServers")]
  public static extern IntPtr TimeTaggerNetworkSwigImpl_getServers(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getSoftwareClockState")]
  public static extern IntPtr TimeTaggerNetworkSwigImpl_getSoftwareClockState(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getStreamBlockSizeEvents")]
  public static extern int TimeTaggerNetworkSwigImpl_getStreamBlockSizeEvents(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getStreamBlockSizeLatency")]
  public static extern int TimeTaggerNetworkSwigImpl_getStreamBlockSizeLatency(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getTestSignal")]
  public static extern bool TimeTaggerNetworkSwigImpl_getTestSignal(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getTestSignalDivider")]
  public static extern int TimeTaggerNetworkSwigImpl_getTestSignalDivider(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getTriggerLevel")]
  public static extern double TimeTaggerNetworkSwigImpl_getTriggerLevel(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_getTriggerLevelRange")]
  public static extern IntPtr TimeTaggerNetworkSwigImpl_getTriggerLevelRange(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_isChannelRegistered")]
  public static extern bool TimeTaggerNetworkSwigImpl_isChannelRegistered(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Connection state as a 4-byte bool.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_isConnected")]
  public static extern bool TimeTaggerNetworkSwigImpl_isConnected(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_isUnusedChannel")]
  public static extern bool TimeTaggerNetworkSwigImpl_isUnusedChannel(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setConditionalFilter")]
  public static extern void TimeTaggerNetworkSwigImpl_setConditionalFilter(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setDeadtime")]
  public static extern long TimeTaggerNetworkSwigImpl_setDeadtime(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setDelayClient")]
  public static extern void TimeTaggerNetworkSwigImpl_setDelayClient(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setDelayHardware")]
  public static extern void TimeTaggerNetworkSwigImpl_setDelayHardware(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setDelaySoftware")]
  public static extern void TimeTaggerNetworkSwigImpl_setDelaySoftware(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setEventDivider")]
  public static extern void TimeTaggerNetworkSwigImpl_setEventDivider(HandleRef jarg1, int jarg2, uint jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setHardwareBuffer")]
  public static extern void TimeTaggerNetworkSwigImpl_setHardwareBuffer(HandleRef jarg1, ulong jarg2, ulong jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setHardwareBufferSize")]
  public static extern void TimeTaggerNetworkSwigImpl_setHardwareBufferSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setHardwareDelayCompensationActive")]
  public static extern void TimeTaggerNetworkSwigImpl_setHardwareDelayCompensationActive(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setInputDelay")]
  public static extern void TimeTaggerNetworkSwigImpl_setInputDelay(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setInputHysteresis")]
  public static extern void TimeTaggerNetworkSwigImpl_setInputHysteresis(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setInputImpedanceHigh")]
  public static extern void TimeTaggerNetworkSwigImpl_setInputImpedanceHigh(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setInternalClockTrim")]
  public static extern void TimeTaggerNetworkSwigImpl_setInternalClockTrim(HandleRef jarg1, double jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setLED")]
  public static extern void TimeTaggerNetworkSwigImpl_setLED(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setNormalization")]
  public static extern void TimeTaggerNetworkSwigImpl_setNormalization(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setReferenceClock__SWIG_0")]
  public static extern void TimeTaggerNetworkSwigImpl_setReferenceClock__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5, long jarg6, bool jarg7);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setReferenceClock__SWIG_1")]
  public static extern void TimeTaggerNetworkSwigImpl_setReferenceClock__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5, long jarg6);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setReferenceClock__SWIG_2")]
  public static extern void TimeTaggerNetworkSwigImpl_setReferenceClock__SWIG_2(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setReferenceClock__SWIG_3")]
  public static extern void TimeTaggerNetworkSwigImpl_setReferenceClock__SWIG_3(HandleRef jarg1, int jarg2, double jarg3, double jarg4);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setReferenceClock__SWIG_4")]
  public static extern void TimeTaggerNetworkSwigImpl_setReferenceClock__SWIG_4(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setReferenceClock__SWIG_5")]
  public static extern void TimeTaggerNetworkSwigImpl_setReferenceClock__SWIG_5(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setSoftwareClock__SWIG_0")]
  public static extern void TimeTaggerNetworkSwigImpl_setSoftwareClock__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, double jarg4, bool jarg5);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setSoftwareClock__SWIG_1")]
  public static extern void TimeTaggerNetworkSwigImpl_setSoftwareClock__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, double jarg4);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setSoftwareClock__SWIG_2")]
  public static extern void TimeTaggerNetworkSwigImpl_setSoftwareClock__SWIG_2(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setSoftwareClock__SWIG_3")]
  public static extern void TimeTaggerNetworkSwigImpl_setSoftwareClock__SWIG_3(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setSoundFrequency")]
  public static extern void TimeTaggerNetworkSwigImpl_setSoundFrequency(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setStreamBlockSize")]
  public static extern void TimeTaggerNetworkSwigImpl_setStreamBlockSize(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setTestSignalDivider")]
  public static extern void TimeTaggerNetworkSwigImpl_setTestSignalDivider(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setTestSignal__SWIG_0")]
  public static extern void TimeTaggerNetworkSwigImpl_setTestSignal__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setTestSignal__SWIG_1")]
  public static extern void TimeTaggerNetworkSwigImpl_setTestSignal__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setTimeTaggerNetworkStreamCompression")]
  public static extern void TimeTaggerNetworkSwigImpl_setTimeTaggerNetworkStreamCompression(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_setTriggerLevel")]
  public static extern void TimeTaggerNetworkSwigImpl_setTriggerLevel(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_sync__SWIG_0")]
  public static extern bool TimeTaggerNetworkSwigImpl_sync__SWIG_0(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_sync__SWIG_1")]
  public static extern bool TimeTaggerNetworkSwigImpl_sync__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_waitForFence__SWIG_0")]
  public static extern bool TimeTaggerNetworkSwigImpl_waitForFence__SWIG_0(HandleRef jarg1, uint jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_waitForFence__SWIG_1")]
  public static extern bool TimeTaggerNetworkSwigImpl_waitForFence__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_xtra_getAutoStart")]
  public static extern bool TimeTaggerNetworkSwigImpl_xtra_getAutoStart(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerNetworkSwigImpl_xtra_setAutoStart")]
  public static extern void TimeTaggerNetworkSwigImpl_xtra_setAutoStart(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The server object converts to hardware, server and source interfaces.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_TimeTaggerHardware_GetInterfaceCPtr")]
  public static extern IntPtr TimeTaggerServerSwigImpl_TimeTaggerHardware_GetInterfaceCPtr(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_TimeTaggerServer_GetInterfaceCPtr")]
  public static extern IntPtr TimeTaggerServerSwigImpl_TimeTaggerServer_GetInterfaceCPtr(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_TimeTaggerSource_GetInterfaceCPtr")]
  public static extern IntPtr TimeTaggerServerSwigImpl_TimeTaggerSource_GetInterfaceCPtr(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_clearConditionalFilter")]
  public static extern void TimeTaggerServerSwigImpl_clearConditionalFilter(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_clearOverflows")]
  public static extern void TimeTaggerServerSwigImpl_clearOverflows(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_disableFeedForward")]
  public static extern void TimeTaggerServerSwigImpl_disableFeedForward(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_disableLEDs")]
  public static extern void TimeTaggerServerSwigImpl_disableLEDs(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_disableReferenceClock")]
  public static extern void TimeTaggerServerSwigImpl_disableReferenceClock(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_enableFeedForward")]
  public static extern void TimeTaggerServerSwigImpl_enableFeedForward(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2);

  /// <summary>
  /// Access mode comes back as a plain int.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getAccessMode")]
  public static extern int TimeTaggerServerSwigImpl_getAccessMode(HandleRef jarg1);

  /// <summary>
  /// Returns a managed copy of the address text.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getAddress")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerServerSwigImpl_getAddress(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getChannelList__SWIG_0")]
  public static extern IntPtr TimeTaggerServerSwigImpl_getChannelList__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getChannelList__SWIG_1")]
  public static extern IntPtr TimeTaggerServerSwigImpl_getChannelList__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Maps one channel number to another, both int.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getClientChannel")]
  public static extern int TimeTaggerServerSwigImpl_getClientChannel(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getConditionalFilterFiltered")]
  public static extern IntPtr TimeTaggerServerSwigImpl_getConditionalFilterFiltered(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getConditionalFilterTrigger")]
  public static extern IntPtr TimeTaggerServerSwigImpl_getConditionalFilterTrigger(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getDACRange")]
  public static extern IntPtr TimeTaggerServerSwigImpl_getDACRange(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getDeadtime")]
  public static extern long TimeTaggerServerSwigImpl_getDeadtime(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getDeadtimeRange")]
  public static extern IntPtr TimeTaggerServerSwigImpl_getDeadtimeRange(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getDelayHardware")]
  public static extern long TimeTaggerServerSwigImpl_getDelayHardware(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getDelayHardwareRange")]
  public static extern IntPtr TimeTaggerServerSwigImpl_getDelayHardwareRange(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getDelaySoftware")]
  public static extern long TimeTaggerServerSwigImpl_getDelaySoftware(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getDeviceLicense")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerServerSwigImpl_getDeviceLicense(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getEventDivider")]
  public static extern uint TimeTaggerServerSwigImpl_getEventDivider(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getFeedForwardConfiguration")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerServerSwigImpl_getFeedForwardConfiguration(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getFirmwareVersion")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerServerSwigImpl_getFirmwareVersion(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getHardwareBufferConfig")]
  public static extern IntPtr TimeTaggerServerSwigImpl_getHardwareBufferConfig(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getHardwareBufferSize")]
  public static extern int TimeTaggerServerSwigImpl_getHardwareBufferSize(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getHardwareDelayCompensation")]
  public static extern long TimeTaggerServerSwigImpl_getHardwareDelayCompensation(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getInputCounters")]
  public static extern IntPtr TimeTaggerServerSwigImpl_getInputCounters(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getInputCountrates__SWIG_0")]
  public static extern IntPtr TimeTaggerServerSwigImpl_getInputCountrates__SWIG_0(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getInputCountrates__SWIG_1")]
  public static extern IntPtr TimeTaggerServerSwigImpl_getInputCountrates__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getInputDelay")]
  public static extern long TimeTaggerServerSwigImpl_getInputDelay(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getInputHysteresis")]
  public static extern int TimeTaggerServerSwigImpl_getInputHysteresis(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getInputImpedanceHigh")]
  public static extern bool TimeTaggerServerSwigImpl_getInputImpedanceHigh(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getInternalClockTrim")]
  public static extern double TimeTaggerServerSwigImpl_getInternalClockTrim(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getModel")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerServerSwigImpl_getModel(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getNormalization")]
  public static extern bool TimeTaggerServerSwigImpl_getNormalization(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getOverflows")]
  public static extern long TimeTaggerServerSwigImpl_getOverflows(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getOverflowsAndClear")]
  public static extern long TimeTaggerServerSwigImpl_getOverflowsAndClear(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getPcbVersion")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerServerSwigImpl_getPcbVersion(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getPsPerClock")]
  public static extern long TimeTaggerServerSwigImpl_getPsPerClock(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getReferenceClockState")]
  public static extern IntPtr TimeTaggerServerSwigImpl_getReferenceClockState(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getSensorData")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerServerSwigImpl_getSensorData(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getSerial")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerServerSwigImpl_getSerial(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getStreamBlockSizeEvents")]
  public static extern int TimeTaggerServerSwigImpl_getStreamBlockSizeEvents(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getStreamBlockSizeLatency")]
  public static extern int TimeTaggerServerSwigImpl_getStreamBlockSizeLatency(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getTestSignal")]
  public static extern bool TimeTaggerServerSwigImpl_getTestSignal(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getTestSignalDivider")]
  public static extern int TimeTaggerServerSwigImpl_getTestSignalDivider(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getTriggerLevel")]
  public static extern double TimeTaggerServerSwigImpl_getTriggerLevel(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_getTriggerLevelRange")]
  public static extern IntPtr TimeTaggerServerSwigImpl_getTriggerLevelRange(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setConditionalFilter")]
  public static extern void TimeTaggerServerSwigImpl_setConditionalFilter(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setDeadtime")]
  public static extern long TimeTaggerServerSwigImpl_setDeadtime(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setDelayHardware")]
  public static extern void TimeTaggerServerSwigImpl_setDelayHardware(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setDelaySoftware")]
  public static extern void TimeTaggerServerSwigImpl_setDelaySoftware(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setEventDivider")]
  public static extern void TimeTaggerServerSwigImpl_setEventDivider(HandleRef jarg1, int jarg2, uint jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setHardwareBuffer")]
  public static extern void TimeTaggerServerSwigImpl_setHardwareBuffer(HandleRef jarg1, ulong jarg2, ulong jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setHardwareBufferSize")]
  public static extern void TimeTaggerServerSwigImpl_setHardwareBufferSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setHardwareDelayCompensationActive")]
  public static extern void TimeTaggerServerSwigImpl_setHardwareDelayCompensationActive(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setInputDelay")]
  public static extern void TimeTaggerServerSwigImpl_setInputDelay(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setInputHysteresis")]
  public static extern void TimeTaggerServerSwigImpl_setInputHysteresis(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setInputImpedanceHigh")]
  public static extern void TimeTaggerServerSwigImpl_setInputImpedanceHigh(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setInternalClockTrim")]
  public static extern void TimeTaggerServerSwigImpl_setInternalClockTrim(HandleRef jarg1, double jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setLED")]
  public static extern void TimeTaggerServerSwigImpl_setLED(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setNormalization")]
  public static extern void TimeTaggerServerSwigImpl_setNormalization(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Same six-overload pattern as the base tagger's setReferenceClock.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setReferenceClock__SWIG_0")]
  public static extern void TimeTaggerServerSwigImpl_setReferenceClock__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5, long jarg6, bool jarg7);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setReferenceClock__SWIG_1")]
  public static extern void TimeTaggerServerSwigImpl_setReferenceClock__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5, long jarg6);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setReferenceClock__SWIG_2")]
  public static extern void TimeTaggerServerSwigImpl_setReferenceClock__SWIG_2(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setReferenceClock__SWIG_3")]
  public static extern void TimeTaggerServerSwigImpl_setReferenceClock__SWIG_3(HandleRef jarg1, int jarg2, double jarg3, double jarg4);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setReferenceClock__SWIG_4")]
  public static extern void TimeTaggerServerSwigImpl_setReferenceClock__SWIG_4(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setReferenceClock__SWIG_5")]
  public static extern void TimeTaggerServerSwigImpl_setReferenceClock__SWIG_5(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setSoundFrequency")]
  public static extern void TimeTaggerServerSwigImpl_setSoundFrequency(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setStreamBlockSize")]
  public static extern void TimeTaggerServerSwigImpl_setStreamBlockSize(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setTestSignalDivider")]
  public static extern void TimeTaggerServerSwigImpl_setTestSignalDivider(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setTestSignal__SWIG_0")]
  public static extern void TimeTaggerServerSwigImpl_setTestSignal__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setTestSignal__SWIG_1")]
  public static extern void TimeTaggerServerSwigImpl_setTestSignal__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setTimeTaggerNetworkStreamCompression")]
  public static extern void TimeTaggerServerSwigImpl_setTimeTaggerNetworkStreamCompression(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerSwigImpl_setTriggerLevel")]
  public static extern void TimeTaggerServerSwigImpl_setTriggerLevel(HandleRef jarg1, int jarg2, double jarg3);

  /// <summary>
  /// getitemcopy returns an element pointer by index, and size returns an int count.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerVector_getitemcopy")]
  public static extern IntPtr TimeTaggerServerVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerServerVector_size")]
  public static extern int TimeTaggerServerVector_size(HandleRef jarg1);

  /// <summary>
  /// The local tagger converts to base, hardware, source and its own interface.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_TimeTaggerBase_GetInterfaceCPtr")]
  public static extern IntPtr TimeTaggerSwigImpl_TimeTaggerBase_GetInterfaceCPtr(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_TimeTaggerHardware_GetInterfaceCPtr")]
  public static extern IntPtr TimeTaggerSwigImpl_TimeTaggerHardware_GetInterfaceCPtr(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_TimeTaggerSource_GetInterfaceCPtr")]
  public static extern IntPtr TimeTaggerSwigImpl_TimeTaggerSource_GetInterfaceCPtr(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_TimeTagger_GetInterfaceCPtr")]
  public static extern IntPtr TimeTaggerSwigImpl_TimeTagger_GetInterfaceCPtr(IntPtr jarg1);

  /// <summary>
  /// Returns a native result container by pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_autoCalibration")]
  public static extern IntPtr TimeTaggerSwigImpl_autoCalibration(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_clearConditionalFilter")]
  public static extern void TimeTaggerSwigImpl_clearConditionalFilter(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_clearOverflows")]
  public static extern void TimeTaggerSwigImpl_clearOverflows(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_disableFeedForward")]
  public static extern void TimeTaggerSwigImpl_disableFeedForward(HandleRef jarg1);

  /// <summary>
  /// disableFpgaLink takes only the handle. enableFpgaLink passes a second handle, a string, an int
  /// and a bool, and its later overloads drop the bool and then the int.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_disableFpgaLink")]
  public static extern void TimeTaggerSwigImpl_disableFpgaLink(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_disableLEDs")]
  public static extern void TimeTaggerSwigImpl_disableLEDs(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_disableReferenceClock")]
  public static extern void TimeTaggerSwigImpl_disableReferenceClock(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_disableSoftwareClock")]
  public static extern void TimeTaggerSwigImpl_disableSoftwareClock(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_enableFeedForward")]
  public static extern void TimeTaggerSwigImpl_enableFeedForward(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_enableFpgaLink__SWIG_0")]
  public static extern void TimeTaggerSwigImpl_enableFpgaLink__SWIG_0(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg3, int jarg4, bool jarg5);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_enableFpgaLink__SWIG_1")]
  public static extern void TimeTaggerSwigImpl_enableFpgaLink__SWIG_1(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg3, int jarg4);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_enableFpgaLink__SWIG_2")]
  public static extern void TimeTaggerSwigImpl_enableFpgaLink__SWIG_2(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg3);

  /// <summary>
  /// Overload 0 passes four 32-bit unsigned values and a bool, and overload 1 drops the bool; the
  /// result is 32-bit unsigned.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_factoryAccess__SWIG_0")]
  public static extern uint TimeTaggerSwigImpl_factoryAccess__SWIG_0(HandleRef jarg1, uint jarg2, uint jarg3, uint jarg4, uint jarg5, bool jarg6);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_factoryAccess__SWIG_1")]
  public static extern uint TimeTaggerSwigImpl_factoryAccess__SWIG_1(HandleRef jarg1, uint jarg2, uint jarg3, uint jarg4, uint jarg5);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_fetchDeviceLicenseUpdate")]
  public static extern IntPtr TimeTaggerSwigImpl_fetchDeviceLicenseUpdate(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getChannelList__SWIG_0")]
  public static extern IntPtr TimeTaggerSwigImpl_getChannelList__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getChannelList__SWIG_1")]
  public static extern IntPtr TimeTaggerSwigImpl_getChannelList__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getConditionalFilterFiltered")]
  public static extern IntPtr TimeTaggerSwigImpl_getConditionalFilterFiltered(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getConditionalFilterTrigger")]
  public static extern IntPtr TimeTaggerSwigImpl_getConditionalFilterTrigger(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getConfiguration")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerSwigImpl_getConfiguration(HandleRef jarg1);

  /// <summary>
  /// The client list comes back by pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getConnectedClients")]
  public static extern IntPtr TimeTaggerSwigImpl_getConnectedClients(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getDACRange")]
  public static extern IntPtr TimeTaggerSwigImpl_getDACRange(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getDeadtime")]
  public static extern long TimeTaggerSwigImpl_getDeadtime(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getDeadtimeRange")]
  public static extern IntPtr TimeTaggerSwigImpl_getDeadtimeRange(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getDelayHardware")]
  public static extern long TimeTaggerSwigImpl_getDelayHardware(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getDelayHardwareRange")]
  public static extern IntPtr TimeTaggerSwigImpl_getDelayHardwareRange(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getDelaySoftware")]
  public static extern long TimeTaggerSwigImpl_getDelaySoftware(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getDeviceLicense")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerSwigImpl_getDeviceLicense(HandleRef jarg1);

  /// <summary>
  /// Both distributions come back as native containers by pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getDistributionCount")]
  public static extern IntPtr TimeTaggerSwigImpl_getDistributionCount(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getDistributionPSecs")]
  public static extern IntPtr TimeTaggerSwigImpl_getDistributionPSecs(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getEventDivider")]
  public static extern uint TimeTaggerSwigImpl_getEventDivider(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getFeedForwardConfiguration")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerSwigImpl_getFeedForwardConfiguration(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getFence__SWIG_0")]
  public static extern uint TimeTaggerSwigImpl_getFence__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getFence__SWIG_1")]
  public static extern uint TimeTaggerSwigImpl_getFence__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getFirmwareVersion")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerSwigImpl_getFirmwareVersion(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getHardwareBufferConfig")]
  public static extern IntPtr TimeTaggerSwigImpl_getHardwareBufferConfig(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getHardwareBufferSize")]
  public static extern int TimeTaggerSwigImpl_getHardwareBufferSize(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getHardwareDelayCompensation")]
  public static extern long TimeTaggerSwigImpl_getHardwareDelayCompensation(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getInputCounters")]
  public static extern IntPtr TimeTaggerSwigImpl_getInputCounters(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getInputCountrates__SWIG_0")]
  public static extern IntPtr TimeTaggerSwigImpl_getInputCountrates__SWIG_0(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getInputCountrates__SWIG_1")]
  public static extern IntPtr TimeTaggerSwigImpl_getInputCountrates__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getInputDelay")]
  public static extern long TimeTaggerSwigImpl_getInputDelay(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getInputHysteresis")]
  public static extern int TimeTaggerSwigImpl_getInputHysteresis(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getInputImpedanceHigh")]
  public static extern bool TimeTaggerSwigImpl_getInputImpedanceHigh(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Input multiplexer setting per channel as an int; setInputMux writes it.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getInputMux")]
  public static extern int TimeTaggerSwigImpl_getInputMux(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getInternalClockTrim")]
  public static extern double TimeTaggerSwigImpl_getInternalClockTrim(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getInvertedChannel")]
  public static extern int TimeTaggerSwigImpl_getInvertedChannel(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getModel")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerSwigImpl_getModel(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getNormalization")]
  public static extern bool TimeTaggerSwigImpl_getNormalization(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getOverflows")]
  public static extern long TimeTaggerSwigImpl_getOverflows(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getOverflowsAndClear")]
  public static extern long TimeTaggerSwigImpl_getOverflowsAndClear(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getPcbVersion")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerSwigImpl_getPcbVersion(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getPsPerClock")]
  public static extern long TimeTaggerSwigImpl_getPsPerClock(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getReferenceClockState")]
  public static extern IntPtr TimeTaggerSwigImpl_getReferenceClockState(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getRegistrations")]
  public static extern int TimeTaggerSwigImpl_getRegistrations(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getSensorData")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerSwigImpl_getSensorData(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getSerial")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerSwigImpl_getSerial(HandleRef jarg1);

  /// <summary>
  /// setServerAddress and getServerAddress exchange the address as UTF-8 text.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getServerAddress")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerSwigImpl_getServerAddress(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getSoftwareClockState")]
  public static extern IntPtr TimeTaggerSwigImpl_getSoftwareClockState(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getStreamBlockSizeEvents")]
  public static extern int TimeTaggerSwigImpl_getStreamBlockSizeEvents(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getStreamBlockSizeLatency")]
  public static extern int TimeTaggerSwigImpl_getStreamBlockSizeLatency(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getTestSignal")]
  public static extern bool TimeTaggerSwigImpl_getTestSignal(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getTestSignalDivider")]
  public static extern int TimeTaggerSwigImpl_getTestSignalDivider(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getTestSignalSource")]
  public static extern int TimeTaggerSwigImpl_getTestSignalSource(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getTriggerLevel")]
  public static extern double TimeTaggerSwigImpl_getTriggerLevel(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_getTriggerLevelRange")]
  public static extern IntPtr TimeTaggerSwigImpl_getTriggerLevelRange(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_isChannelRegistered")]
  public static extern bool TimeTaggerSwigImpl_isChannelRegistered(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_isServerRunning")]
  public static extern bool TimeTaggerSwigImpl_isServerRunning(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_isUnusedChannel")]
  public static extern bool TimeTaggerSwigImpl_isUnusedChannel(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Among the tagger groups here, only the local and virtual ones expose reset.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_reset")]
  public static extern void TimeTaggerSwigImpl_reset(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setConditionalFilter")]
  public static extern void TimeTaggerSwigImpl_setConditionalFilter(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setDeadtime")]
  public static extern long TimeTaggerSwigImpl_setDeadtime(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setDelayHardware")]
  public static extern void TimeTaggerSwigImpl_setDelayHardware(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setDelaySoftware")]
  public static extern void TimeTaggerSwigImpl_setDelaySoftware(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setEventDivider")]
  public static extern void TimeTaggerSwigImpl_setEventDivider(HandleRef jarg1, int jarg2, uint jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setHardwareBuffer")]
  public static extern void TimeTaggerSwigImpl_setHardwareBuffer(HandleRef jarg1, ulong jarg2, ulong jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setHardwareBufferSize")]
  public static extern void TimeTaggerSwigImpl_setHardwareBufferSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setHardwareDelayCompensationActive")]
  public static extern void TimeTaggerSwigImpl_setHardwareDelayCompensationActive(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setInputDelay")]
  public static extern void TimeTaggerSwigImpl_setInputDelay(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setInputHysteresis")]
  public static extern void TimeTaggerSwigImpl_setInputHysteresis(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setInputImpedanceHigh")]
  public static extern void TimeTaggerSwigImpl_setInputImpedanceHigh(HandleRef jarg1, int jarg2, bool jarg3);

  /// <summary>
  /// Channel and selector, both passed as int.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setInputMux")]
  public static extern void TimeTaggerSwigImpl_setInputMux(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setInternalClockTrim")]
  public static extern void TimeTaggerSwigImpl_setInternalClockTrim(HandleRef jarg1, double jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setLED")]
  public static extern void TimeTaggerSwigImpl_setLED(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setNormalization")]
  public static extern void TimeTaggerSwigImpl_setNormalization(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setReferenceClock__SWIG_0")]
  public static extern void TimeTaggerSwigImpl_setReferenceClock__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5, long jarg6, bool jarg7);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setReferenceClock__SWIG_1")]
  public static extern void TimeTaggerSwigImpl_setReferenceClock__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5, long jarg6);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setReferenceClock__SWIG_2")]
  public static extern void TimeTaggerSwigImpl_setReferenceClock__SWIG_2(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setReferenceClock__SWIG_3")]
  public static extern void TimeTaggerSwigImpl_setReferenceClock__SWIG_3(HandleRef jarg1, int jarg2, double jarg3, double jarg4);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setReferenceClock__SWIG_4")]
  public static extern void TimeTaggerSwigImpl_setReferenceClock__SWIG_4(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setReferenceClock__SWIG_5")]
  public static extern void TimeTaggerSwigImpl_setReferenceClock__SWIG_5(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setServerAddress")]
  public static extern void TimeTaggerSwigImpl_setServerAddress(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setSoftwareClock__SWIG_0")]
  public static extern void TimeTaggerSwigImpl_setSoftwareClock__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, double jarg4, bool jarg5);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setSoftwareClock__SWIG_1")]
  public static extern void TimeTaggerSwigImpl_setSoftwareClock__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, double jarg4);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setSoftwareClock__SWIG_2")]
  public static extern void TimeTaggerSwigImpl_setSoftwareClock__SWIG_2(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setSoftwareClock__SWIG_3")]
  public static extern void TimeTaggerSwigImpl_setSoftwareClock__SWIG_3(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Sound frequency as a 32-bit unsigned value.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setSoundFrequency")]
  public static extern void TimeTaggerSwigImpl_setSoundFrequency(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setStreamBlockSize")]
  public static extern void TimeTaggerSwigImpl_setStreamBlockSize(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setTestSignalDivider")]
  public static extern void TimeTaggerSwigImpl_setTestSignalDivider(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setTestSignalSource")]
  public static extern void TimeTaggerSwigImpl_setTestSignalSource(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setTestSignal__SWIG_0")]
  public static extern void TimeTaggerSwigImpl_setTestSignal__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setTestSignal__SWIG_1")]
  public static extern void TimeTaggerSwigImpl_setTestSignal__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setTimeTaggerNetworkStreamCompression")]
  public static extern void TimeTaggerSwigImpl_setTimeTaggerNetworkStreamCompression(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_setTriggerLevel")]
  public static extern void TimeTaggerSwigImpl_setTriggerLevel(HandleRef jarg1, int jarg2, double jarg3);

  /// <summary>
  /// Three overloads: an int, a native vector handle and a 32-bit unsigned value; the last is
  /// dropped first, then the vector.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_startServer__SWIG_0")]
  public static extern void TimeTaggerSwigImpl_startServer__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, uint jarg4);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_startServer__SWIG_1")]
  public static extern void TimeTaggerSwigImpl_startServer__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_startServer__SWIG_2")]
  public static extern void TimeTaggerSwigImpl_startServer__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_stopServer")]
  public static extern void TimeTaggerSwigImpl_stopServer(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_sync__SWIG_0")]
  public static extern bool TimeTaggerSwigImpl_sync__SWIG_0(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_sync__SWIG_1")]
  public static extern bool TimeTaggerSwigImpl_sync__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Passes one UTF-8 string.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_updateBMCFirmware")]
  public static extern void TimeTaggerSwigImpl_updateBMCFirmware(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_waitForFence__SWIG_0")]
  public static extern bool TimeTaggerSwigImpl_waitForFence__SWIG_0(HandleRef jarg1, uint jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_waitForFence__SWIG_1")]
  public static extern bool TimeTaggerSwigImpl_waitForFence__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// UDP stream interface control. Overload 0 of enable passes three strings and an int, and
  /// overload 1 passes the three strings only.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_xtra_disableStreamInterfaceUDP")]
  public static extern void TimeTaggerSwigImpl_xtra_disableStreamInterfaceUDP(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_xtra_enableStreamInterfaceUDP__SWIG_0")]
  public static extern void TimeTaggerSwigImpl_xtra_enableStreamInterfaceUDP__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg3, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg4, int jarg5);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_xtra_enableStreamInterfaceUDP__SWIG_1")]
  public static extern void TimeTaggerSwigImpl_xtra_enableStreamInterfaceUDP__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg3, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg4);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_xtra_getAutoStart")]
  public static extern bool TimeTaggerSwigImpl_xtra_getAutoStart(HandleRef jarg1);

  /// <summary>
  /// Aux-out getters take an int index.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_xtra_getAuxOut")]
  public static extern bool TimeTaggerSwigImpl_xtra_getAuxOut(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_xtra_getAuxOutSignalFrequency")]
  public static extern double TimeTaggerSwigImpl_xtra_getAuxOutSignalFrequency(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_xtra_getAvgRisingFalling")]
  public static extern bool TimeTaggerSwigImpl_xtra_getAvgRisingFalling(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_xtra_getClockAutoSelect")]
  public static extern bool TimeTaggerSwigImpl_xtra_getClockAutoSelect(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_xtra_getClockSource")]
  public static extern int TimeTaggerSwigImpl_xtra_getClockSource(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_xtra_getHighPrioChannel")]
  public static extern bool TimeTaggerSwigImpl_xtra_getHighPrioChannel(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_xtra_measureTriggerLevel")]
  public static extern double TimeTaggerSwigImpl_xtra_measureTriggerLevel(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_xtra_setAutoStart")]
  public static extern void TimeTaggerSwigImpl_xtra_setAutoStart(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_xtra_setAuxOut")]
  public static extern void TimeTaggerSwigImpl_xtra_setAuxOut(HandleRef jarg1, int jarg2, bool jarg3);

  /// <summary>
  /// Takes an int index and a double.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_xtra_setAuxOutSignal")]
  public static extern void TimeTaggerSwigImpl_xtra_setAuxOutSignal(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_xtra_setAvgRisingFalling")]
  public static extern void TimeTaggerSwigImpl_xtra_setAvgRisingFalling(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_xtra_setClockAutoSelect")]
  public static extern void TimeTaggerSwigImpl_xtra_setClockAutoSelect(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_xtra_setClockOut")]
  public static extern void TimeTaggerSwigImpl_xtra_setClockOut(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Clock source as an int; xtra_getClockSource reads it back.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_xtra_setClockSource")]
  public static extern void TimeTaggerSwigImpl_xtra_setClockSource(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Overload 0 passes a double and overload 1 passes none.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_xtra_setFanSpeed__SWIG_0")]
  public static extern void TimeTaggerSwigImpl_xtra_setFanSpeed__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_xtra_setFanSpeed__SWIG_1")]
  public static extern void TimeTaggerSwigImpl_xtra_setFanSpeed__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerSwigImpl_xtra_setHighPrioChannel")]
  public static extern void TimeTaggerSwigImpl_xtra_setHighPrioChannel(HandleRef jarg1, int jarg2, bool jarg3);

  /// <summary>
  /// The virtual tagger converts to base, source and its own interface.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_TimeTaggerBase_GetInterfaceCPtr")]
  public static extern IntPtr TimeTaggerVirtualSwigImpl_TimeTaggerBase_GetInterfaceCPtr(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_TimeTaggerSource_GetInterfaceCPtr")]
  public static extern IntPtr TimeTaggerVirtualSwigImpl_TimeTaggerSource_GetInterfaceCPtr(IntPtr jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_TimeTaggerVirtual_GetInterfaceCPtr")]
  public static extern IntPtr TimeTaggerVirtualSwigImpl_TimeTaggerVirtual_GetInterfaceCPtr(IntPtr jarg1);

  /// <summary>
  /// appendFile and replay share one shape. Overload 0 passes a UTF-8 string, two 64-bit values and
  /// a bool, and each later overload drops the last parameter. Both return a 64-bit unsigned value,
  /// the same type the waitForCompletion and waitUntilFinished overloads take first.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_appendFile__SWIG_0")]
  public static extern ulong TimeTaggerVirtualSwigImpl_appendFile__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2, long jarg3, long jarg4, bool jarg5);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_appendFile__SWIG_1")]
  public static extern ulong TimeTaggerVirtualSwigImpl_appendFile__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2, long jarg3, long jarg4);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_appendFile__SWIG_2")]
  public static extern ulong TimeTaggerVirtualSwigImpl_appendFile__SWIG_2(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_appendFile__SWIG_3")]
  public static extern ulong TimeTaggerVirtualSwigImpl_appendFile__SWIG_3(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_clearConditionalFilter")]
  public static extern void TimeTaggerVirtualSwigImpl_clearConditionalFilter(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_clearOverflows")]
  public static extern void TimeTaggerVirtualSwigImpl_clearOverflows(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_disableReferenceClock")]
  public static extern void TimeTaggerVirtualSwigImpl_disableReferenceClock(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_disableSoftwareClock")]
  public static extern void TimeTaggerVirtualSwigImpl_disableSoftwareClock(HandleRef jarg1);

  /// <summary>
  /// The virtual tagger's getChannelList has one form, without a selector.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_getChannelList")]
  public static extern IntPtr TimeTaggerVirtualSwigImpl_getChannelList(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_getConditionalFilterFiltered")]
  public static extern IntPtr TimeTaggerVirtualSwigImpl_getConditionalFilterFiltered(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_getConditionalFilterTrigger")]
  public static extern IntPtr TimeTaggerVirtualSwigImpl_getConditionalFilterTrigger(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_getConfiguration")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string TimeTaggerVirtualSwigImpl_getConfiguration(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_getDeadtime")]
  public static extern long TimeTaggerVirtualSwigImpl_getDeadtime(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_getDeadtimeRange")]
  public static extern IntPtr TimeTaggerVirtualSwigImpl_getDeadtimeRange(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_getDelayHardware")]
  public static extern long TimeTaggerVirtualSwigImpl_getDelayHardware(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_getDelayHardwareRange")]
  public static extern IntPtr TimeTaggerVirtualSwigImpl_getDelayHardwareRange(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_getDelaySoftware")]
  public static extern long TimeTaggerVirtualSwigImpl_getDelaySoftware(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_getEventDivider")]
  public static extern uint TimeTaggerVirtualSwigImpl_getEventDivider(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_getFence__SWIG_0")]
  public static extern uint TimeTaggerVirtualSwigImpl_getFence__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_getFence__SWIG_1")]
  public static extern uint TimeTaggerVirtualSwigImpl_getFence__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_getInputDelay")]
  public static extern long TimeTaggerVirtualSwigImpl_getInputDelay(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_getInvertedChannel")]
  public static extern int TimeTaggerVirtualSwigImpl_getInvertedChannel(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_getOverflows")]
  public static extern long TimeTaggerVirtualSwigImpl_getOverflows(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_getOverflowsAndClear")]
  public static extern long TimeTaggerVirtualSwigImpl_getOverflowsAndClear(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_getReferenceClockState")]
  public static extern IntPtr TimeTaggerVirtualSwigImpl_getReferenceClockState(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_getRegistrations")]
  public static extern int TimeTaggerVirtualSwigImpl_getRegistrations(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Replay speed is read and written as a double.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_getReplaySpeed")]
  public static extern double TimeTaggerVirtualSwigImpl_getReplaySpeed(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_getSoftwareClockState")]
  public static extern IntPtr TimeTaggerVirtualSwigImpl_getSoftwareClockState(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_getTestSignal")]
  public static extern bool TimeTaggerVirtualSwigImpl_getTestSignal(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_isChannelRegistered")]
  public static extern bool TimeTaggerVirtualSwigImpl_isChannelRegistered(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_isUnusedChannel")]
  public static extern bool TimeTaggerVirtualSwigImpl_isUnusedChannel(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_replay__SWIG_0")]
  public static extern ulong TimeTaggerVirtualSwigImpl_replay__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2, long jarg3, long jarg4, bool jarg5);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_replay__SWIG_1")]
  public static extern ulong TimeTaggerVirtualSwigImpl_replay__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2, long jarg3, long jarg4);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_replay__SWIG_2")]
  public static extern ulong TimeTaggerVirtualSwigImpl_replay__SWIG_2(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_replay__SWIG_3")]
  public static extern ulong TimeTaggerVirtualSwigImpl_replay__SWIG_3(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_reset")]
  public static extern void TimeTaggerVirtualSwigImpl_reset(HandleRef jarg1);

  /// <summary>
  /// Overload 0 passes a double and overload 1 passes none; both return a native object by pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_run__SWIG_0")]
  public static extern IntPtr TimeTaggerVirtualSwigImpl_run__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_run__SWIG_1")]
  public static extern IntPtr TimeTaggerVirtualSwigImpl_run__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_setConditionalFilter")]
  public static extern void TimeTaggerVirtualSwigImpl_setConditionalFilter(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Like the other groups, setDeadtime here returns a 64-bit value.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_setDeadtime")]
  public static extern long TimeTaggerVirtualSwigImpl_setDeadtime(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_setDelayHardware")]
  public static extern void TimeTaggerVirtualSwigImpl_setDelayHardware(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_setDelaySoftware")]
  public static extern void TimeTaggerVirtualSwigImpl_setDelaySoftware(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_setEventDivider")]
  public static extern void TimeTaggerVirtualSwigImpl_setEventDivider(HandleRef jarg1, int jarg2, uint jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_setInputDelay")]
  public static extern void TimeTaggerVirtualSwigImpl_setInputDelay(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_setReferenceClock__SWIG_0")]
  public static extern void TimeTaggerVirtualSwigImpl_setReferenceClock__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5, long jarg6, bool jarg7);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_setReferenceClock__SWIG_1")]
  public static extern void TimeTaggerVirtualSwigImpl_setReferenceClock__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5, long jarg6);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_setReferenceClock__SWIG_2")]
  public static extern void TimeTaggerVirtualSwigImpl_setReferenceClock__SWIG_2(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_setReferenceClock__SWIG_3")]
  public static extern void TimeTaggerVirtualSwigImpl_setReferenceClock__SWIG_3(HandleRef jarg1, int jarg2, double jarg3, double jarg4);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_setReferenceClock__SWIG_4")]
  public static extern void TimeTaggerVirtualSwigImpl_setReferenceClock__SWIG_4(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_setReferenceClock__SWIG_5")]
  public static extern void TimeTaggerVirtualSwigImpl_setReferenceClock__SWIG_5(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_setReplaySpeed")]
  public static extern void TimeTaggerVirtualSwigImpl_setReplaySpeed(HandleRef jarg1, double jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_setSoftwareClock__SWIG_0")]
  public static extern void TimeTaggerVirtualSwigImpl_setSoftwareClock__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, double jarg4, bool jarg5);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_setSoftwareClock__SWIG_1")]
  public static extern void TimeTaggerVirtualSwigImpl_setSoftwareClock__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, double jarg4);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_setSoftwareClock__SWIG_2")]
  public static extern void TimeTaggerVirtualSwigImpl_setSoftwareClock__SWIG_2(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_setSoftwareClock__SWIG_3")]
  public static extern void TimeTaggerVirtualSwigImpl_setSoftwareClock__SWIG_3(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_setTestSignal__SWIG_0")]
  public static extern void TimeTaggerVirtualSwigImpl_setTestSignal__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_setTestSignal__SWIG_1")]
  public static extern void TimeTaggerVirtualSwigImpl_setTestSignal__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_stop")]
  public static extern void TimeTaggerVirtualSwigImpl_stop(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_sync__SWIG_0")]
  public static extern bool TimeTaggerVirtualSwigImpl_sync__SWIG_0(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_sync__SWIG_1")]
  public static extern bool TimeTaggerVirtualSwigImpl_sync__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Overload 0 passes the 64-bit unsigned value and a 64-bit timeout, overload 1 only the value,
  /// and overload 2 nothing.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_waitForCompletion__SWIG_0")]
  public static extern bool TimeTaggerVirtualSwigImpl_waitForCompletion__SWIG_0(HandleRef jarg1, ulong jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_waitForCompletion__SWIG_1")]
  public static extern bool TimeTaggerVirtualSwigImpl_waitForCompletion__SWIG_1(HandleRef jarg1, ulong jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_waitForCompletion__SWIG_2")]
  public static extern bool TimeTaggerVirtualSwigImpl_waitForCompletion__SWIG_2(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_waitForFence__SWIG_0")]
  public static extern bool TimeTaggerVirtualSwigImpl_waitForFence__SWIG_0(HandleRef jarg1, uint jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_waitForFence__SWIG_1")]
  public static extern bool TimeTaggerVirtualSwigImpl_waitForFence__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Same three-step overload pattern as waitForCompletion.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_waitUntilFinished__SWIG_0")]
  public static extern bool TimeTaggerVirtualSwigImpl_waitUntilFinished__SWIG_0(HandleRef jarg1, ulong jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_waitUntilFinished__SWIG_1")]
  public static extern bool TimeTaggerVirtualSwigImpl_waitUntilFinished__SWIG_1(HandleRef jarg1, ulong jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_waitUntilFinished__SWIG_2")]
  public static extern bool TimeTaggerVirtualSwigImpl_waitUntilFinished__SWIG_2(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_xtra_getAutoStart")]
  public static extern bool TimeTaggerVirtualSwigImpl_xtra_getAutoStart(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TimeTaggerVirtualSwigImpl_xtra_setAutoStart")]
  public static extern void TimeTaggerVirtualSwigImpl_xtra_setAutoStart(HandleRef jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_TriggerOnCountrate_SWIGUpcast")]
  public static extern IntPtr TriggerOnCountrate_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Two output channel numbers as ints.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TriggerOnCountrate_getChannelAbove")]
  public static extern int TriggerOnCountrate_getChannelAbove(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TriggerOnCountrate_getChannelBelow")]
  public static extern int TriggerOnCountrate_getChannelBelow(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TriggerOnCountrate_getChannels")]
  public static extern IntPtr TriggerOnCountrate_getChannels(HandleRef jarg1);

  /// <summary>
  /// Current rate as a double; isAbove and isBelow are separate bool queries.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TriggerOnCountrate_getCurrentCountrate")]
  public static extern double TriggerOnCountrate_getCurrentCountrate(HandleRef jarg1);

  /// <summary>
  /// Returns a 4-byte bool from the native call.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_TriggerOnCountrate_injectCurrentState")]
  public static extern bool TriggerOnCountrate_injectCurrentState(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TriggerOnCountrate_isAbove")]
  public static extern bool TriggerOnCountrate_isAbove(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_TriggerOnCountrate_isBelow")]
  public static extern bool TriggerOnCountrate_isBelow(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_UCharArray1_get")]
  public static extern void UCharArray1_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_UCharArray1_getLength")]
  public static extern ulong UCharArray1_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_UCharArray1_getSize")]
  public static extern ulong UCharArray1_getSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_UCharArray2_get")]
  public static extern void UCharArray2_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_UCharArray2_getLength")]
  public static extern ulong UCharArray2_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_UCharArray2_getSize")]
  public static extern ulong UCharArray2_getSize(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_UCharArray3_get")]
  public static extern void UCharArray3_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_UCharArray3_getLength")]
  public static extern ulong UCharArray3_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_UCharArray3_getSize")]
  public static extern ulong UCharArray3_getSize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// UIntVector follows the IntVector trio with 32-bit unsigned elements.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_UIntVector_Add")]
  public static extern void UIntVector_Add(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_UIntVector_get")]
  public static extern void UIntVector_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_UIntVector_size")]
  public static extern int UIntVector_size(HandleRef jarg1);

  /// <summary>
  /// get and getSize are the entries listed for this array, so the buffer is sized from getSize.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_ULongLongArray1_get")]
  public static extern void ULongLongArray1_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongArray1_getSize")]
  public static extern ulong ULongLongArray1_getSize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// ULongLongVector has the full list interface with 64-bit unsigned elements.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_Add")]
  public static extern void ULongLongVector_Add(HandleRef jarg1, ulong jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_AddRange")]
  public static extern void ULongLongVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_Clear")]
  public static extern void ULongLongVector_Clear(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_Contains")]
  public static extern bool ULongLongVector_Contains(HandleRef jarg1, ulong jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_GetRange")]
  public static extern IntPtr ULongLongVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_IndexOf")]
  public static extern int ULongLongVector_IndexOf(HandleRef jarg1, ulong jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_Insert")]
  public static extern void ULongLongVector_Insert(HandleRef jarg1, int jarg2, ulong jarg3);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_InsertRange")]
  public static extern void ULongLongVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_LastIndexOf")]
  public static extern int ULongLongVector_LastIndexOf(HandleRef jarg1, ulong jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_Remove")]
  public static extern bool ULongLongVector_Remove(HandleRef jarg1, ulong jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_RemoveAt")]
  public static extern void ULongLongVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_RemoveRange")]
  public static extern void ULongLongVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_Repeat")]
  public static extern IntPtr ULongLongVector_Repeat(ulong jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_Reverse__SWIG_0")]
  public static extern void ULongLongVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_Reverse__SWIG_1")]
  public static extern void ULongLongVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_SetRange")]
  public static extern void ULongLongVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_capacity")]
  public static extern uint ULongLongVector_capacity(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_empty")]
  public static extern bool ULongLongVector_empty(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_getitem")]
  public static extern ulong ULongLongVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_getitemcopy")]
  public static extern ulong ULongLongVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_reserve")]
  public static extern void ULongLongVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_setitem")]
  public static extern void ULongLongVector_setitem(HandleRef jarg1, int jarg2, ulong jarg3);

  [DllImport(DllName, EntryPoint="CSharp_ULongLongVector_size")]
  public static extern uint ULongLongVector_size(HandleRef jarg1);

  /// <summary>
  /// ULongVector elements cross as 32-bit unsigned.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_ULongVector_Add")]
  public static extern void ULongVector_Add(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_AddRange")]
  public static extern void ULongVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_Clear")]
  public static extern void ULongVector_Clear(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_Contains")]
  public static extern bool ULongVector_Contains(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_GetRange")]
  public static extern IntPtr ULongVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_IndexOf")]
  public static extern int ULongVector_IndexOf(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_Insert")]
  public static extern void ULongVector_Insert(HandleRef jarg1, int jarg2, uint jarg3);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_InsertRange")]
  public static extern void ULongVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_LastIndexOf")]
  public static extern int ULongVector_LastIndexOf(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_Remove")]
  public static extern bool ULongVector_Remove(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_RemoveAt")]
  public static extern void ULongVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_RemoveRange")]
  public static extern void ULongVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_Repeat")]
  public static extern IntPtr ULongVector_Repeat(uint jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_Reverse__SWIG_0")]
  public static extern void ULongVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_Reverse__SWIG_1")]
  public static extern void ULongVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_SetRange")]
  public static extern void ULongVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_capacity")]
  public static extern uint ULongVector_capacity(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_empty")]
  public static extern bool ULongVector_empty(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_getitem")]
  public static extern uint ULongVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_getitemcopy")]
  public static extern uint ULongVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_reserve")]
  public static extern void ULongVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_setitem")]
  public static extern void ULongVector_setitem(HandleRef jarg1, int jarg2, uint jarg3);

  [DllImport(DllName, EntryPoint="CSharp_ULongVector_size")]
  public static extern uint ULongVector_size(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_UShortArray1_get")]
  public static extern void UShortArray1_get(HandleRef jarg1, IntPtr jarg2);

  [DllImport(DllName, EntryPoint="CSharp_UShortArray1_getLength")]
  public static extern ulong UShortArray1_getLength(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_UShortArray1_getSize")]
  public static extern ulong UShortArray1_getSize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// _Iterator entries mirror the IteratorBase start, stop and duration set for a separate native
  /// class.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp__Iterator_clear")]
  public static extern void _Iterator_clear(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp__Iterator_getCaptureDuration")]
  public static extern long _Iterator_getCaptureDuration(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp__Iterator_isRunning")]
  public static extern bool _Iterator_isRunning(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp__Iterator_start")]
  public static extern void _Iterator_start(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp__Iterator_startFor__SWIG_0")]
  public static extern void _Iterator_startFor__SWIG_0(HandleRef jarg1, long jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp__Iterator_startFor__SWIG_1")]
  public static extern void _Iterator_startFor__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp__Iterator_stop")]
  public static extern void _Iterator_stop(HandleRef jarg1);

  /// <summary>
  /// Global settings that take no object handle.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_addSearchPath")]
  public static extern void addSearchPath([MarshalAs(UnmanagedType.LPUTF8Str)] string jarg1);

  /// <summary>
  /// Overload 0 adds a native object handle after the 64-bit value and the string, and overload 1
  /// leaves it out.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_addUsageStatisticsFrontendData__SWIG_0")]
  public static extern void addUsageStatisticsFrontendData__SWIG_0(ulong jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2, HandleRef jarg3);

  [DllImport(DllName, EntryPoint="CSharp_addUsageStatisticsFrontendData__SWIG_1")]
  public static extern void addUsageStatisticsFrontendData__SWIG_1(ulong jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2);

  [DllImport(DllName, EntryPoint="CSharp_checkSystemLibraries")]
  public static extern void checkSystemLibraries();

  /// <summary>
  /// Three ways to create a network tagger: from a UTF-8 string, with no argument, or from a native
  /// object handle. The raw pointer returned is unowned until a wrapper adopts it.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_createTimeTaggerNetwork__SWIG_0")]
  public static extern IntPtr createTimeTaggerNetwork__SWIG_0([MarshalAs(UnmanagedType.LPUTF8Str)] string jarg1);

  [DllImport(DllName, EntryPoint="CSharp_createTimeTaggerNetwork__SWIG_1")]
  public static extern IntPtr createTimeTaggerNetwork__SWIG_1();

  [DllImport(DllName, EntryPoint="CSharp_createTimeTaggerNetwork__SWIG_2")]
  public static extern IntPtr createTimeTaggerNetwork__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Overloads drop trailing parameters: a string and two 64-bit values, then one value, then the
  /// string alone, then nothing.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_createTimeTaggerVirtual__SWIG_0")]
  public static extern IntPtr createTimeTaggerVirtual__SWIG_0([MarshalAs(UnmanagedType.LPUTF8Str)] string jarg1, long jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_createTimeTaggerVirtual__SWIG_1")]
  public static extern IntPtr createTimeTaggerVirtual__SWIG_1([MarshalAs(UnmanagedType.LPUTF8Str)] string jarg1, long jarg2);

  [DllImport(DllName, EntryPoint="CSharp_createTimeTaggerVirtual__SWIG_2")]
  public static extern IntPtr createTimeTaggerVirtual__SWIG_2([MarshalAs(UnmanagedType.LPUTF8Str)] string jarg1);

  [DllImport(DllName, EntryPoint="CSharp_createTimeTaggerVirtual__SWIG_3")]
  public static extern IntPtr createTimeTaggerVirtual__SWIG_3();

  /// <summary>
  /// Overloads pass a string and an int, the string alone, or nothing.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_createTimeTagger__SWIG_0")]
  public static extern IntPtr createTimeTagger__SWIG_0([MarshalAs(UnmanagedType.LPUTF8Str)] string jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_createTimeTagger__SWIG_1")]
  public static extern IntPtr createTimeTagger__SWIG_1([MarshalAs(UnmanagedType.LPUTF8Str)] string jarg1);

  [DllImport(DllName, EntryPoint="CSharp_createTimeTagger__SWIG_2")]
  public static extern IntPtr createTimeTagger__SWIG_2();

  /// <summary>
  /// delete_ entries free a native object through a wrapper's handle. The wrappers shown call them
  /// from Dispose only while they own the object, then zero their pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_delete_AverageChannel")]
  public static extern void delete_AverageChannel(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_BoolArray1")]
  public static extern void delete_BoolArray1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_BoolArray2")]
  public static extern void delete_BoolArray2(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_BoolArray3")]
  public static extern void delete_BoolArray3(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_ChannelGate")]
  public static extern void delete_ChannelGate(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_CharArray1")]
  public static extern void delete_CharArray1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_CharArray2")]
  public static extern void delete_CharArray2(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_CharArray3")]
  public static extern void delete_CharArray3(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_CharVector")]
  public static extern void delete_CharVector(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_Coincidence")]
  public static extern void delete_Coincidence(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_Coincidences")]
  public static extern void delete_Coincidences(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_Combiner")]
  public static extern void delete_Combiner(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_ConditionalFilterChannel")]
  public static extern void delete_ConditionalFilterChannel(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_ConstantFractionDiscriminator")]
  public static extern void delete_ConstantFractionDiscriminator(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_Correlation")]
  public static extern void delete_Correlation(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_CorrelationPairs")]
  public static extern void delete_CorrelationPairs(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_CorrelationPairsData")]
  public static extern void delete_CorrelationPairsData(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_CountBetweenMarkers")]
  public static extern void delete_CountBetweenMarkers(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_Counter")]
  public static extern void delete_Counter(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_CounterData")]
  public static extern void delete_CounterData(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_Countrate")]
  public static extern void delete_Countrate(HandleRef jarg1);

  /// <summary>
  /// Deletes a logger whose callbacks were connected through director_connect.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_delete_CustomLogger")]
  public static extern void delete_CustomLogger(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_CustomMeasurementBase")]
  public static extern void delete_CustomMeasurementBase(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_DelayedChannel")]
  public static extern void delete_DelayedChannel(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_DelayedChannels")]
  public static extern void delete_DelayedChannels(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_DoubleArray1")]
  public static extern void delete_DoubleArray1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_DoubleArray2")]
  public static extern void delete_DoubleArray2(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_DoubleArray3")]
  public static extern void delete_DoubleArray3(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_DoubleArrayND")]
  public static extern void delete_DoubleArrayND(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_DoubleVector")]
  public static extern void delete_DoubleVector(HandleRef jarg1);

  /// <summary>
  /// Frees the vector that Scope.getData creates and wraps as owned.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_delete_EventVectorVector")]
  public static extern void delete_EventVectorVector(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_Experimental_PatternSignalGenerator")]
  public static extern void delete_Experimental_PatternSignalGenerator(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_Experimental_PhotonGenerator")]
  public static extern void delete_Experimental_PhotonGenerator(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_Experimental_PhotonNumber")]
  public static extern void delete_Experimental_PhotonNumber(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_Experimental_SignalGeneratorBase")]
  public static extern void delete_Experimental_SignalGeneratorBase(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_Experimental_SimDetector")]
  public static extern void delete_Experimental_SimDetector(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_Experimental_SimLifetime")]
  public static extern void delete_Experimental_SimLifetime(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_Experimental_SimSignalSplitter")]
  public static extern void delete_Experimental_SimSignalSplitter(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_Experimental_TransformCrosstalk")]
  public static extern void delete_Experimental_TransformCrosstalk(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_Experimental_TransformDeadtime")]
  public static extern void delete_Experimental_TransformDeadtime(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_Experimental_UniformSignalGenerator")]
  public static extern void delete_Experimental_UniformSignalGenerator(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_FileReader")]
  public static extern void delete_FileReader(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_FileWriter")]
  public static extern void delete_FileWriter(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_FlimAbstract_internal")]
  public static extern void delete_FlimAbstract_internal(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_FlimBase_internal")]
  public static extern void delete_FlimBase_internal(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_FlimFrameInfo")]
  public static extern void delete_FlimFrameInfo(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_Flim_internal")]
  public static extern void delete_Flim_internal(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_FloatArray1")]
  public static extern void delete_FloatArray1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_FloatArray2")]
  public static extern void delete_FloatArray2(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_FloatArray3")]
  public static extern void delete_FloatArray3(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_FrequencyStability")]
  public static extern void delete_FrequencyStability(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_FrequencyStabilityData")]
  public static extern void delete_FrequencyStabilityData(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_GatedChannel")]
  public static extern void delete_GatedChannel(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_GatedChannels")]
  public static extern void delete_GatedChannels(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_GatedCounter")]
  public static extern void delete_GatedCounter(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_HeraldedG2")]
  public static extern void delete_HeraldedG2(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_HeraldedG2Data")]
  public static extern void delete_HeraldedG2Data(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_Histogram")]
  public static extern void delete_Histogram(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_Histogram2D")]
  public static extern void delete_Histogram2D(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_Histogram2DData")]
  public static extern void delete_Histogram2DData(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_HistogramCustomBins")]
  public static extern void delete_HistogramCustomBins(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_HistogramLogBins")]
  public static extern void delete_HistogramLogBins(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_HistogramLogBinsData")]
  public static extern void delete_HistogramLogBinsData(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_HistogramND")]
  public static extern void delete_HistogramND(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_HistogramNDData")]
  public static extern void delete_HistogramNDData(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_IntArray1")]
  public static extern void delete_IntArray1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_IntArray2")]
  public static extern void delete_IntArray2(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_IntArray3")]
  public static extern void delete_IntArray3(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_IntArrayND")]
  public static extern void delete_IntArrayND(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_IntVector")]
  public static extern void delete_IntVector(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_IntVectorVector")]
  public static extern void delete_IntVectorVector(HandleRef jarg1);

  /// <summary>
  /// Base-class delete. Derived wrappers delete their own class first, as Scope's Dispose does
  /// before calling its base.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_delete_IteratorBase")]
  public static extern void delete_IteratorBase(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_IteratorBase_AbortError")]
  public static extern void delete_IteratorBase_AbortError(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_LongArray1")]
  public static extern void delete_LongArray1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_LongArray2")]
  public static extern void delete_LongArray2(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_LongArray3")]
  public static extern void delete_LongArray3(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_LongLongArray1")]
  public static extern void delete_LongLongArray1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_LongLongArray2")]
  public static extern void delete_LongLongArray2(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_LongLongArray3")]
  public static extern void delete_LongLongArray3(HandleRef jarg1);

  /// <summary>
  /// Called by LongLongVector's Dispose while the wrapper owns its vector.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_delete_LongLongVector")]
  public static extern void delete_LongLongVector(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_LongVector")]
  public static extern void delete_LongVector(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_OverflowInjector")]
  public static extern void delete_OverflowInjector(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_PhaseNoise")]
  public static extern void delete_PhaseNoise(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_PhaseNoiseData")]
  public static extern void delete_PhaseNoiseData(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_PhotonNumberArrivalTime")]
  public static extern void delete_PhotonNumberArrivalTime(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_PulsePerSecondData")]
  public static extern void delete_PulsePerSecondData(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_PulsePerSecondMonitor")]
  public static extern void delete_PulsePerSecondMonitor(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_ReferenceClockState")]
  public static extern void delete_ReferenceClockState(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_Sampler")]
  public static extern void delete_Sampler(HandleRef jarg1);

  /// <summary>
  /// Called from Scope's Dispose with the Scope pointer rather than the upcast base pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_delete_Scope")]
  public static extern void delete_Scope(HandleRef jarg1);

  /// <summary>
  /// Called by the ShortArray wrappers' Dispose while they own their array.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_delete_ShortArray1")]
  public static extern void delete_ShortArray1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_ShortArray2")]
  public static extern void delete_ShortArray2(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_ShortArray3")]
  public static extern void delete_ShortArray3(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_ShortVector")]
  public static extern void delete_ShortVector(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_SoftwareClockState")]
  public static extern void delete_SoftwareClockState(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_StartStop")]
  public static extern void delete_StartStop(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_StringVector")]
  public static extern void delete_StringVector(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_SynchronizedMeasurements")]
  public static extern void delete_SynchronizedMeasurements(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_SyntheticSingleTag")]
  public static extern void delete_SyntheticSingleTag(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_TimeDifferences")]
  public static extern void delete_TimeDifferences(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_TimeDifferencesND")]
  public static extern void delete_TimeDifferencesND(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_TimeTagStream")]
  public static extern void delete_TimeTagStream(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_TimeTagStreamBuffer")]
  public static extern void delete_TimeTagStreamBuffer(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_TimeTaggerNetworkSwigImpl")]
  public static extern void delete_TimeTaggerNetworkSwigImpl(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_TimeTaggerServerSwigImpl")]
  public static extern void delete_TimeTaggerServerSwigImpl(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_TimeTaggerServerVector")]
  public static extern void delete_TimeTaggerServerVector(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_TimeTaggerSwigImpl")]
  public static extern void delete_TimeTaggerSwigImpl(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_TimeTaggerVirtualSwigImpl")]
  public static extern void delete_TimeTaggerVirtualSwigImpl(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_TriggerOnCountrate")]
  public static extern void delete_TriggerOnCountrate(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_UCharArray1")]
  public static extern void delete_UCharArray1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_UCharArray2")]
  public static extern void delete_UCharArray2(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_UCharArray3")]
  public static extern void delete_UCharArray3(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_UIntVector")]
  public static extern void delete_UIntVector(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_ULongLongArray1")]
  public static extern void delete_ULongLongArray1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_ULongLongVector")]
  public static extern void delete_ULongLongVector(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_ULongVector")]
  public static extern void delete_ULongVector(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete_UShortArray1")]
  public static extern void delete_UShortArray1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_delete__Iterator")]
  public static extern void delete__Iterator(HandleRef jarg1);

  /// <summary>
  /// Takes UTF-8 text and returns a managed copy of the native result.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_extractDeviceLicense")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string extractDeviceLicense([MarshalAs(UnmanagedType.LPUTF8Str)] string jarg1);

  /// <summary>
  /// Passes two UTF-8 strings.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_flashLicense")]
  public static extern void flashLicense([MarshalAs(UnmanagedType.LPUTF8Str)] string jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2);

  /// <summary>
  /// A 64-bit signed value read from the library.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_getCompilationTimestamp")]
  public static extern long getCompilationTimestamp();

  [DllImport(DllName, EntryPoint="CSharp_getCompilerVersion")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string getCompilerVersion();

  /// <summary>
  /// Library-wide channel numbering scheme as an int; setTimeTaggerChannelNumberScheme writes it.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_getTimeTaggerChannelNumberScheme")]
  public static extern int getTimeTaggerChannelNumberScheme();

  [DllImport(DllName, EntryPoint="CSharp_getTimeTaggerModel")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string getTimeTaggerModel([MarshalAs(UnmanagedType.LPUTF8Str)] string jarg1);

  /// <summary>
  /// Overload 0 passes a UTF-8 string and overload 1 passes none; both return text.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_getTimeTaggerServerInfo__SWIG_0")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string getTimeTaggerServerInfo__SWIG_0([MarshalAs(UnmanagedType.LPUTF8Str)] string jarg1);

  [DllImport(DllName, EntryPoint="CSharp_getTimeTaggerServerInfo__SWIG_1")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string getTimeTaggerServerInfo__SWIG_1();

  [DllImport(DllName, EntryPoint="CSharp_getUsageStatisticsReport")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string getUsageStatisticsReport();

  /// <summary>
  /// Status as an int; setUsageStatisticsStatus writes it, with or without a trailing bool.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_getUsageStatisticsStatus")]
  public static extern int getUsageStatisticsStatus();

  [DllImport(DllName, EntryPoint="CSharp_getVersion")]
  [return: MarshalAs(UnmanagedType.LPUTF8Str)]
  public static extern string getVersion();

  [DllImport(DllName, EntryPoint="CSharp_hasTimeTaggerVirtualLicense")]
  public static extern bool hasTimeTaggerVirtualLicense();

  /// <summary>
  /// Passes a UTF-8 string, three native handles and a bool in one call.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_mergeStreamFiles")]
  public static extern void mergeStreamFiles([MarshalAs(UnmanagedType.LPUTF8Str)] string jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  /// <summary>
  /// new_ entries build a native object and return its raw pointer. The managed constructors shown
  /// pass it to their internal constructor with ownership true, then check for a pending exception.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_AverageChannel")]
  public static extern IntPtr new_AverageChannel(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_BoolArray1")]
  public static extern IntPtr new_BoolArray1();

  [DllImport(DllName, EntryPoint="CSharp_new_BoolArray2")]
  public static extern IntPtr new_BoolArray2();

  [DllImport(DllName, EntryPoint="CSharp_new_BoolArray3")]
  public static extern IntPtr new_BoolArray3();

  /// <summary>
  /// Takes three or two ints and no tagger handle.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_ChannelGate__SWIG_0")]
  public static extern IntPtr new_ChannelGate__SWIG_0(int jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_ChannelGate__SWIG_1")]
  public static extern IntPtr new_ChannelGate__SWIG_1(int jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_new_CharArray1")]
  public static extern IntPtr new_CharArray1();

  [DllImport(DllName, EntryPoint="CSharp_new_CharArray2")]
  public static extern IntPtr new_CharArray2();

  [DllImport(DllName, EntryPoint="CSharp_new_CharArray3")]
  public static extern IntPtr new_CharArray3();

  /// <summary>
  /// Three forms: empty, a copy of another vector given by handle, or an int size.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_CharVector__SWIG_0")]
  public static extern IntPtr new_CharVector__SWIG_0();

  [DllImport(DllName, EntryPoint="CSharp_new_CharVector__SWIG_1")]
  public static extern IntPtr new_CharVector__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_new_CharVector__SWIG_2")]
  public static extern IntPtr new_CharVector__SWIG_2(int jarg1);

  /// <summary>
  /// Overloads drop the trailing int, then the 64-bit value, down to the two handles.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_Coincidence__SWIG_0")]
  public static extern IntPtr new_Coincidence__SWIG_0(HandleRef jarg1, HandleRef jarg2, long jarg3, int jarg4);

  [DllImport(DllName, EntryPoint="CSharp_new_Coincidence__SWIG_1")]
  public static extern IntPtr new_Coincidence__SWIG_1(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_Coincidence__SWIG_2")]
  public static extern IntPtr new_Coincidence__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport(DllName, EntryPoint="CSharp_new_Coincidences__SWIG_0")]
  public static extern IntPtr new_Coincidences__SWIG_0(HandleRef jarg1, HandleRef jarg2, long jarg3, int jarg4);

  [DllImport(DllName, EntryPoint="CSharp_new_Coincidences__SWIG_1")]
  public static extern IntPtr new_Coincidences__SWIG_1(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_Combiner")]
  public static extern IntPtr new_Combiner(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Overload 0 takes the trigger channels as a vector handle and overload 1 as a single int.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_ConditionalFilterChannel__SWIG_0")]
  public static extern IntPtr new_ConditionalFilterChannel__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_ConditionalFilterChannel__SWIG_1")]
  public static extern IntPtr new_ConditionalFilterChannel__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_ConstantFractionDiscriminator")]
  public static extern IntPtr new_ConstantFractionDiscriminator(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_CorrelationPairs__SWIG_0")]
  public static extern IntPtr new_CorrelationPairs__SWIG_0(HandleRef jarg1, HandleRef jarg2, long jarg3, int jarg4);

  [DllImport(DllName, EntryPoint="CSharp_new_CorrelationPairs__SWIG_1")]
  public static extern IntPtr new_CorrelationPairs__SWIG_1(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_CorrelationPairs__SWIG_2")]
  public static extern IntPtr new_CorrelationPairs__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Overloads drop trailing parameters down to the tagger handle and one channel.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_Correlation__SWIG_0")]
  public static extern IntPtr new_Correlation__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, long jarg4, int jarg5);

  [DllImport(DllName, EntryPoint="CSharp_new_Correlation__SWIG_1")]
  public static extern IntPtr new_Correlation__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, long jarg4);

  [DllImport(DllName, EntryPoint="CSharp_new_Correlation__SWIG_2")]
  public static extern IntPtr new_Correlation__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_Correlation__SWIG_3")]
  public static extern IntPtr new_Correlation__SWIG_3(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_new_CountBetweenMarkers__SWIG_0")]
  public static extern IntPtr new_CountBetweenMarkers__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport(DllName, EntryPoint="CSharp_new_CountBetweenMarkers__SWIG_1")]
  public static extern IntPtr new_CountBetweenMarkers__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport(DllName, EntryPoint="CSharp_new_CountBetweenMarkers__SWIG_2")]
  public static extern IntPtr new_CountBetweenMarkers__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_Counter__SWIG_0")]
  public static extern IntPtr new_Counter__SWIG_0(HandleRef jarg1, HandleRef jarg2, long jarg3, int jarg4);

  [DllImport(DllName, EntryPoint="CSharp_new_Counter__SWIG_1")]
  public static extern IntPtr new_Counter__SWIG_1(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_Counter__SWIG_2")]
  public static extern IntPtr new_Counter__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport(DllName, EntryPoint="CSharp_new_Countrate")]
  public static extern IntPtr new_Countrate(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Created without arguments; callbacks are attached afterwards through director_connect.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_CustomLogger")]
  public static extern IntPtr new_CustomLogger();

  [DllImport(DllName, EntryPoint="CSharp_new_CustomMeasurementBase")]
  public static extern IntPtr new_CustomMeasurementBase(HandleRef jarg1);

  /// <summary>
  /// The single-channel form takes an int; DelayedChannels below takes a vector handle instead.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_DelayedChannel")]
  public static extern IntPtr new_DelayedChannel(HandleRef jarg1, int jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_DelayedChannels")]
  public static extern IntPtr new_DelayedChannels(HandleRef jarg1, HandleRef jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_DoubleArray1")]
  public static extern IntPtr new_DoubleArray1();

  [DllImport(DllName, EntryPoint="CSharp_new_DoubleArray2")]
  public static extern IntPtr new_DoubleArray2();

  [DllImport(DllName, EntryPoint="CSharp_new_DoubleArray3")]
  public static extern IntPtr new_DoubleArray3();

  [DllImport(DllName, EntryPoint="CSharp_new_DoubleVector")]
  public static extern IntPtr new_DoubleVector();

  /// <summary>
  /// Five overloads, from six parameters down to the two handles.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_PatternSignalGenerator__SWIG_0")]
  public static extern IntPtr new_Experimental_PatternSignalGenerator__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, long jarg4, long jarg5, int jarg6);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_PatternSignalGenerator__SWIG_1")]
  public static extern IntPtr new_Experimental_PatternSignalGenerator__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3, long jarg4, long jarg5);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_PatternSignalGenerator__SWIG_2")]
  public static extern IntPtr new_Experimental_PatternSignalGenerator__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3, long jarg4);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_PatternSignalGenerator__SWIG_3")]
  public static extern IntPtr new_Experimental_PatternSignalGenerator__SWIG_3(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_PatternSignalGenerator__SWIG_4")]
  public static extern IntPtr new_Experimental_PatternSignalGenerator__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Same parameter shape as new_PhotonNumberArrivalTime.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_PhotonNumber")]
  public static extern IntPtr new_Experimental_PhotonNumber(HandleRef jarg1, int jarg2, int jarg3, int jarg4, double jarg5, HandleRef jarg6, long jarg7);

  /// <summary>
  /// Six overloads, from seven parameters down to the handle and one int.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_SimDetector__SWIG_0")]
  public static extern IntPtr new_Experimental_SimDetector__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, double jarg4, double jarg5, double jarg6, int jarg7);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_SimDetector__SWIG_1")]
  public static extern IntPtr new_Experimental_SimDetector__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, double jarg4, double jarg5, double jarg6);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_SimDetector__SWIG_2")]
  public static extern IntPtr new_Experimental_SimDetector__SWIG_2(HandleRef jarg1, int jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_SimDetector__SWIG_3")]
  public static extern IntPtr new_Experimental_SimDetector__SWIG_3(HandleRef jarg1, int jarg2, double jarg3, double jarg4);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_SimDetector__SWIG_4")]
  public static extern IntPtr new_Experimental_SimDetector__SWIG_4(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_SimDetector__SWIG_5")]
  public static extern IntPtr new_Experimental_SimDetector__SWIG_5(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_SimLifetime__SWIG_0")]
  public static extern IntPtr new_Experimental_SimLifetime__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_SimLifetime__SWIG_1")]
  public static extern IntPtr new_Experimental_SimLifetime__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, double jarg4);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_SimLifetime__SWIG_2")]
  public static extern IntPtr new_Experimental_SimLifetime__SWIG_2(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_SimSignalSplitter__SWIG_0")]
  public static extern IntPtr new_Experimental_SimSignalSplitter__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, int jarg4);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_SimSignalSplitter__SWIG_1")]
  public static extern IntPtr new_Experimental_SimSignalSplitter__SWIG_1(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_SimSignalSplitter__SWIG_2")]
  public static extern IntPtr new_Experimental_SimSignalSplitter__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_TransformCrosstalk__SWIG_0")]
  public static extern IntPtr new_Experimental_TransformCrosstalk__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, double jarg4, double jarg5, bool jarg6);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_TransformCrosstalk__SWIG_1")]
  public static extern IntPtr new_Experimental_TransformCrosstalk__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, double jarg4, double jarg5);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_TransformDeadtime__SWIG_0")]
  public static extern IntPtr new_Experimental_TransformDeadtime__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, bool jarg4);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_TransformDeadtime__SWIG_1")]
  public static extern IntPtr new_Experimental_TransformDeadtime__SWIG_1(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_UniformSignalGenerator__SWIG_0")]
  public static extern IntPtr new_Experimental_UniformSignalGenerator__SWIG_0(HandleRef jarg1, long jarg2, long jarg3, int jarg4, int jarg5);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_UniformSignalGenerator__SWIG_1")]
  public static extern IntPtr new_Experimental_UniformSignalGenerator__SWIG_1(HandleRef jarg1, long jarg2, long jarg3, int jarg4);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_UniformSignalGenerator__SWIG_2")]
  public static extern IntPtr new_Experimental_UniformSignalGenerator__SWIG_2(HandleRef jarg1, long jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_Experimental_UniformSignalGenerator__SWIG_3")]
  public static extern IntPtr new_Experimental_UniformSignalGenerator__SWIG_3(HandleRef jarg1, long jarg2);

  /// <summary>
  /// One form takes a native handle and the other a single UTF-8 string.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_FileReader__SWIG_0")]
  public static extern IntPtr new_FileReader__SWIG_0(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_new_FileReader__SWIG_1")]
  public static extern IntPtr new_FileReader__SWIG_1([MarshalAs(UnmanagedType.LPUTF8Str)] string jarg1);

  /// <summary>
  /// Passes a tagger handle, a UTF-8 string and a second handle.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_FileWriter")]
  public static extern IntPtr new_FileWriter(HandleRef jarg1, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg2, HandleRef jarg3);

  /// <summary>
  /// Six overloads, from twelve parameters down to seven, each dropping the last; new_Flim_internal
  /// below follows the same pattern.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_FlimBase_internal__SWIG_0")]
  public static extern IntPtr new_FlimBase_internal__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4, uint jarg5, uint jarg6, long jarg7, int jarg8, int jarg9, uint jarg10, uint jarg11, bool jarg12);

  [DllImport(DllName, EntryPoint="CSharp_new_FlimBase_internal__SWIG_1")]
  public static extern IntPtr new_FlimBase_internal__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, int jarg4, uint jarg5, uint jarg6, long jarg7, int jarg8, int jarg9, uint jarg10, uint jarg11);

  [DllImport(DllName, EntryPoint="CSharp_new_FlimBase_internal__SWIG_2")]
  public static extern IntPtr new_FlimBase_internal__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4, uint jarg5, uint jarg6, long jarg7, int jarg8, int jarg9, uint jarg10);

  [DllImport(DllName, EntryPoint="CSharp_new_FlimBase_internal__SWIG_3")]
  public static extern IntPtr new_FlimBase_internal__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, int jarg4, uint jarg5, uint jarg6, long jarg7, int jarg8, int jarg9);

  [DllImport(DllName, EntryPoint="CSharp_new_FlimBase_internal__SWIG_4")]
  public static extern IntPtr new_FlimBase_internal__SWIG_4(HandleRef jarg1, int jarg2, int jarg3, int jarg4, uint jarg5, uint jarg6, long jarg7, int jarg8);

  [DllImport(DllName, EntryPoint="CSharp_new_FlimBase_internal__SWIG_5")]
  public static extern IntPtr new_FlimBase_internal__SWIG_5(HandleRef jarg1, int jarg2, int jarg3, int jarg4, uint jarg5, uint jarg6, long jarg7);

  [DllImport(DllName, EntryPoint="CSharp_new_Flim_internal__SWIG_0")]
  public static extern IntPtr new_Flim_internal__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4, uint jarg5, uint jarg6, long jarg7, int jarg8, int jarg9, uint jarg10, uint jarg11, bool jarg12);

  [DllImport(DllName, EntryPoint="CSharp_new_Flim_internal__SWIG_1")]
  public static extern IntPtr new_Flim_internal__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, int jarg4, uint jarg5, uint jarg6, long jarg7, int jarg8, int jarg9, uint jarg10, uint jarg11);

  [DllImport(DllName, EntryPoint="CSharp_new_Flim_internal__SWIG_2")]
  public static extern IntPtr new_Flim_internal__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4, uint jarg5, uint jarg6, long jarg7, int jarg8, int jarg9, uint jarg10);

  [DllImport(DllName, EntryPoint="CSharp_new_Flim_internal__SWIG_3")]
  public static extern IntPtr new_Flim_internal__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, int jarg4, uint jarg5, uint jarg6, long jarg7, int jarg8, int jarg9);

  [DllImport(DllName, EntryPoint="CSharp_new_Flim_internal__SWIG_4")]
  public static extern IntPtr new_Flim_internal__SWIG_4(HandleRef jarg1, int jarg2, int jarg3, int jarg4, uint jarg5, uint jarg6, long jarg7, int jarg8);

  [DllImport(DllName, EntryPoint="CSharp_new_Flim_internal__SWIG_5")]
  public static extern IntPtr new_Flim_internal__SWIG_5(HandleRef jarg1, int jarg2, int jarg3, int jarg4, uint jarg5, uint jarg6, long jarg7);

  [DllImport(DllName, EntryPoint="CSharp_new_FloatArray1")]
  public static extern IntPtr new_FloatArray1();

  [DllImport(DllName, EntryPoint="CSharp_new_FloatArray2")]
  public static extern IntPtr new_FloatArray2();

  [DllImport(DllName, EntryPoint="CSharp_new_FloatArray3")]
  public static extern IntPtr new_FloatArray3();

  /// <summary>
  /// Overloads drop the 64-bit unsigned value, then the 64-bit signed one.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_FrequencyStability__SWIG_0")]
  public static extern IntPtr new_FrequencyStability__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, long jarg4, ulong jarg5);

  [DllImport(DllName, EntryPoint="CSharp_new_FrequencyStability__SWIG_1")]
  public static extern IntPtr new_FrequencyStability__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3, long jarg4);

  [DllImport(DllName, EntryPoint="CSharp_new_FrequencyStability__SWIG_2")]
  public static extern IntPtr new_FrequencyStability__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_GatedChannel__SWIG_0")]
  public static extern IntPtr new_GatedChannel__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport(DllName, EntryPoint="CSharp_new_GatedChannel__SWIG_1")]
  public static extern IntPtr new_GatedChannel__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport(DllName, EntryPoint="CSharp_new_GatedChannels__SWIG_0")]
  public static extern IntPtr new_GatedChannels__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport(DllName, EntryPoint="CSharp_new_GatedChannels__SWIG_1")]
  public static extern IntPtr new_GatedChannels__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport(DllName, EntryPoint="CSharp_new_GatedCounter__SWIG_0")]
  public static extern IntPtr new_GatedCounter__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport(DllName, EntryPoint="CSharp_new_GatedCounter__SWIG_1")]
  public static extern IntPtr new_GatedCounter__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport(DllName, EntryPoint="CSharp_new_GatedCounter__SWIG_2")]
  public static extern IntPtr new_GatedCounter__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Overloads drop the trailing int, then the last 64-bit value.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_HeraldedG2__SWIG_0")]
  public static extern IntPtr new_HeraldedG2__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4, long jarg5, long jarg6, int jarg7);

  [DllImport(DllName, EntryPoint="CSharp_new_HeraldedG2__SWIG_1")]
  public static extern IntPtr new_HeraldedG2__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, int jarg4, long jarg5, long jarg6);

  [DllImport(DllName, EntryPoint="CSharp_new_HeraldedG2__SWIG_2")]
  public static extern IntPtr new_HeraldedG2__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4, long jarg5);

  [DllImport(DllName, EntryPoint="CSharp_new_Histogram2D")]
  public static extern IntPtr new_Histogram2D(HandleRef jarg1, int jarg2, int jarg3, int jarg4, long jarg5, long jarg6, int jarg7, int jarg8);

  /// <summary>
  /// Overloads drop the last vector handle, then the one before it.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_HistogramCustomBins__SWIG_0")]
  public static extern IntPtr new_HistogramCustomBins__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport(DllName, EntryPoint="CSharp_new_HistogramCustomBins__SWIG_1")]
  public static extern IntPtr new_HistogramCustomBins__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport(DllName, EntryPoint="CSharp_new_HistogramCustomBins__SWIG_2")]
  public static extern IntPtr new_HistogramCustomBins__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  /// <summary>
  /// Overloads are numbered from 1 and drop the two trailing vector handles one at a time.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_HistogramLogBins__SWIG_1")]
  public static extern IntPtr new_HistogramLogBins__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, double jarg4, double jarg5, int jarg6, HandleRef jarg7, HandleRef jarg8);

  [DllImport(DllName, EntryPoint="CSharp_new_HistogramLogBins__SWIG_2")]
  public static extern IntPtr new_HistogramLogBins__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, double jarg4, double jarg5, int jarg6, HandleRef jarg7);

  [DllImport(DllName, EntryPoint="CSharp_new_HistogramLogBins__SWIG_3")]
  public static extern IntPtr new_HistogramLogBins__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, double jarg4, double jarg5, int jarg6);

  [DllImport(DllName, EntryPoint="CSharp_new_HistogramND")]
  public static extern IntPtr new_HistogramND(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Overloads go from the handle, two ints, a 64-bit value and an int down to the handle and one
  /// int.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_Histogram__SWIG_0")]
  public static extern IntPtr new_Histogram__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, long jarg4, int jarg5);

  [DllImport(DllName, EntryPoint="CSharp_new_Histogram__SWIG_1")]
  public static extern IntPtr new_Histogram__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, long jarg4);

  [DllImport(DllName, EntryPoint="CSharp_new_Histogram__SWIG_2")]
  public static extern IntPtr new_Histogram__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_Histogram__SWIG_3")]
  public static extern IntPtr new_Histogram__SWIG_3(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_new_IntArray1")]
  public static extern IntPtr new_IntArray1();

  [DllImport(DllName, EntryPoint="CSharp_new_IntArray2")]
  public static extern IntPtr new_IntArray2();

  [DllImport(DllName, EntryPoint="CSharp_new_IntArray3")]
  public static extern IntPtr new_IntArray3();

  [DllImport(DllName, EntryPoint="CSharp_new_IntVector")]
  public static extern IntPtr new_IntVector();

  [DllImport(DllName, EntryPoint="CSharp_new_IntVectorVector")]
  public static extern IntPtr new_IntVectorVector();

  /// <summary>
  /// Built from a message string.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_IteratorBase_AbortError")]
  public static extern IntPtr new_IteratorBase_AbortError([MarshalAs(UnmanagedType.LPUTF8Str)] string jarg1);

  [DllImport(DllName, EntryPoint="CSharp_new_LongArray1")]
  public static extern IntPtr new_LongArray1();

  [DllImport(DllName, EntryPoint="CSharp_new_LongArray2")]
  public static extern IntPtr new_LongArray2();

  [DllImport(DllName, EntryPoint="CSharp_new_LongArray3")]
  public static extern IntPtr new_LongArray3();

  [DllImport(DllName, EntryPoint="CSharp_new_LongLongArray1")]
  public static extern IntPtr new_LongLongArray1();

  [DllImport(DllName, EntryPoint="CSharp_new_LongLongArray2")]
  public static extern IntPtr new_LongLongArray2();

  [DllImport(DllName, EntryPoint="CSharp_new_LongLongArray3")]
  public static extern IntPtr new_LongLongArray3();

  /// <summary>
  /// Called by LongLongVector's public constructor.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_LongLongVector")]
  public static extern IntPtr new_LongLongVector();

  [DllImport(DllName, EntryPoint="CSharp_new_LongVector__SWIG_0")]
  public static extern IntPtr new_LongVector__SWIG_0();

  [DllImport(DllName, EntryPoint="CSharp_new_LongVector__SWIG_1")]
  public static extern IntPtr new_LongVector__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_new_LongVector__SWIG_2")]
  public static extern IntPtr new_LongVector__SWIG_2(int jarg1);

  [DllImport(DllName, EntryPoint="CSharp_new_OverflowInjector")]
  public static extern IntPtr new_OverflowInjector(HandleRef jarg1, long jarg2, long jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_PhaseNoise__SWIG_0")]
  public static extern IntPtr new_PhaseNoise__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_PhaseNoise__SWIG_1")]
  public static extern IntPtr new_PhaseNoise__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_new_PhotonNumberArrivalTime")]
  public static extern IntPtr new_PhotonNumberArrivalTime(HandleRef jarg1, int jarg2, int jarg3, int jarg4, double jarg5, HandleRef jarg6, long jarg7);

  [DllImport(DllName, EntryPoint="CSharp_new_PulsePerSecondMonitor__SWIG_0")]
  public static extern IntPtr new_PulsePerSecondMonitor__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg4, long jarg5);

  [DllImport(DllName, EntryPoint="CSharp_new_PulsePerSecondMonitor__SWIG_1")]
  public static extern IntPtr new_PulsePerSecondMonitor__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg4);

  [DllImport(DllName, EntryPoint="CSharp_new_PulsePerSecondMonitor__SWIG_2")]
  public static extern IntPtr new_PulsePerSecondMonitor__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Called by the public ReferenceClockState constructor, whose wrapper owns the record.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_ReferenceClockState")]
  public static extern IntPtr new_ReferenceClockState();

  /// <summary>
  /// The unsigned last argument comes from Sampler's uint parameter.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_Sampler")]
  public static extern IntPtr new_Sampler(HandleRef jarg1, int jarg2, HandleRef jarg3, uint jarg4);

  /// <summary>
  /// Overloads 0 to 3 match Scope's constructors, from six arguments down to the tagger, the
  /// channel vector and the trigger channel.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_Scope__SWIG_0")]
  public static extern IntPtr new_Scope__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, long jarg4, int jarg5, int jarg6);

  [DllImport(DllName, EntryPoint="CSharp_new_Scope__SWIG_1")]
  public static extern IntPtr new_Scope__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, long jarg4, int jarg5);

  [DllImport(DllName, EntryPoint="CSharp_new_Scope__SWIG_2")]
  public static extern IntPtr new_Scope__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, long jarg4);

  [DllImport(DllName, EntryPoint="CSharp_new_Scope__SWIG_3")]
  public static extern IntPtr new_Scope__SWIG_3(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Called by the ShortArray constructors.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_ShortArray1")]
  public static extern IntPtr new_ShortArray1();

  [DllImport(DllName, EntryPoint="CSharp_new_ShortArray2")]
  public static extern IntPtr new_ShortArray2();

  [DllImport(DllName, EntryPoint="CSharp_new_ShortArray3")]
  public static extern IntPtr new_ShortArray3();

  [DllImport(DllName, EntryPoint="CSharp_new_ShortVector__SWIG_0")]
  public static extern IntPtr new_ShortVector__SWIG_0();

  [DllImport(DllName, EntryPoint="CSharp_new_ShortVector__SWIG_1")]
  public static extern IntPtr new_ShortVector__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_new_ShortVector__SWIG_2")]
  public static extern IntPtr new_ShortVector__SWIG_2(int jarg1);

  [DllImport(DllName, EntryPoint="CSharp_new_SoftwareClockState")]
  public static extern IntPtr new_SoftwareClockState();

  /// <summary>
  /// Overloads drop the 64-bit value, then the second int.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_StartStop__SWIG_0")]
  public static extern IntPtr new_StartStop__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, long jarg4);

  [DllImport(DllName, EntryPoint="CSharp_new_StartStop__SWIG_1")]
  public static extern IntPtr new_StartStop__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_StartStop__SWIG_2")]
  public static extern IntPtr new_StartStop__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_new_StringVector__SWIG_0")]
  public static extern IntPtr new_StringVector__SWIG_0();

  [DllImport(DllName, EntryPoint="CSharp_new_StringVector__SWIG_1")]
  public static extern IntPtr new_StringVector__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_new_StringVector__SWIG_2")]
  public static extern IntPtr new_StringVector__SWIG_2(int jarg1);

  [DllImport(DllName, EntryPoint="CSharp_new_SynchronizedMeasurements")]
  public static extern IntPtr new_SynchronizedMeasurements(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_new_SyntheticSingleTag__SWIG_0")]
  public static extern IntPtr new_SyntheticSingleTag__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport(DllName, EntryPoint="CSharp_new_SyntheticSingleTag__SWIG_1")]
  public static extern IntPtr new_SyntheticSingleTag__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_new_TimeDifferencesND")]
  public static extern IntPtr new_TimeDifferencesND(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, long jarg7, int jarg8);

  /// <summary>
  /// Seven overloads, from eight parameters down to the handle and one int.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_TimeDifferences__SWIG_0")]
  public static extern IntPtr new_TimeDifferences__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, long jarg6, int jarg7, int jarg8);

  [DllImport(DllName, EntryPoint="CSharp_new_TimeDifferences__SWIG_1")]
  public static extern IntPtr new_TimeDifferences__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, long jarg6, int jarg7);

  [DllImport(DllName, EntryPoint="CSharp_new_TimeDifferences__SWIG_2")]
  public static extern IntPtr new_TimeDifferences__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, long jarg6);

  [DllImport(DllName, EntryPoint="CSharp_new_TimeDifferences__SWIG_3")]
  public static extern IntPtr new_TimeDifferences__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport(DllName, EntryPoint="CSharp_new_TimeDifferences__SWIG_4")]
  public static extern IntPtr new_TimeDifferences__SWIG_4(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport(DllName, EntryPoint="CSharp_new_TimeDifferences__SWIG_5")]
  public static extern IntPtr new_TimeDifferences__SWIG_5(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_TimeDifferences__SWIG_6")]
  public static extern IntPtr new_TimeDifferences__SWIG_6(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Passes a tagger handle, a 64-bit unsigned value and a vector handle.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_new_TimeTagStream")]
  public static extern IntPtr new_TimeTagStream(HandleRef jarg1, ulong jarg2, HandleRef jarg3);

  [DllImport(DllName, EntryPoint="CSharp_new_TriggerOnCountrate")]
  public static extern IntPtr new_TriggerOnCountrate(HandleRef jarg1, int jarg2, double jarg3, double jarg4, long jarg5);

  [DllImport(DllName, EntryPoint="CSharp_new_UCharArray1")]
  public static extern IntPtr new_UCharArray1();

  [DllImport(DllName, EntryPoint="CSharp_new_UCharArray2")]
  public static extern IntPtr new_UCharArray2();

  [DllImport(DllName, EntryPoint="CSharp_new_UCharArray3")]
  public static extern IntPtr new_UCharArray3();

  [DllImport(DllName, EntryPoint="CSharp_new_UIntVector")]
  public static extern IntPtr new_UIntVector();

  [DllImport(DllName, EntryPoint="CSharp_new_ULongLongVector__SWIG_0")]
  public static extern IntPtr new_ULongLongVector__SWIG_0();

  [DllImport(DllName, EntryPoint="CSharp_new_ULongLongVector__SWIG_1")]
  public static extern IntPtr new_ULongLongVector__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_new_ULongLongVector__SWIG_2")]
  public static extern IntPtr new_ULongLongVector__SWIG_2(int jarg1);

  [DllImport(DllName, EntryPoint="CSharp_new_ULongVector__SWIG_0")]
  public static extern IntPtr new_ULongVector__SWIG_0();

  [DllImport(DllName, EntryPoint="CSharp_new_ULongVector__SWIG_1")]
  public static extern IntPtr new_ULongVector__SWIG_1(HandleRef jarg1);

  [DllImport(DllName, EntryPoint="CSharp_new_ULongVector__SWIG_2")]
  public static extern IntPtr new_ULongVector__SWIG_2(int jarg1);

  [DllImport(DllName, EntryPoint="CSharp_new_UShortArray1")]
  public static extern IntPtr new_UShortArray1();

  /// <summary>
  /// Scanners return native containers by pointer.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_scanTimeTaggerServers")]
  public static extern IntPtr scanTimeTaggerServers();

  /// <summary>
  /// Overload 0 passes a bool and overload 1 passes none.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_scanTimeTagger__SWIG_0")]
  public static extern IntPtr scanTimeTagger__SWIG_0(bool jarg1);

  [DllImport(DllName, EntryPoint="CSharp_scanTimeTagger__SWIG_1")]
  public static extern IntPtr scanTimeTagger__SWIG_1();

  [DllImport(DllName, EntryPoint="CSharp_setCustomBitFileName")]
  public static extern void setCustomBitFileName([MarshalAs(UnmanagedType.LPUTF8Str)] string jarg1);

  [DllImport(DllName, EntryPoint="CSharp_setFrontend")]
  public static extern void setFrontend(int jarg1);

  /// <summary>
  /// A 32-bit unsigned value, an int and a UTF-8 string passed in one call.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_setLanguageInfo")]
  public static extern void setLanguageInfo(uint jarg1, int jarg2, [MarshalAs(UnmanagedType.LPUTF8Str)] string jarg3);

  [DllImport(DllName, EntryPoint="CSharp_setTimeTaggerChannelNumberScheme")]
  public static extern void setTimeTaggerChannelNumberScheme(int jarg1);

  /// <summary>
  /// Overload 0 adds a bool after the int and overload 1 leaves it out.
  /// </summary>
  [DllImport(DllName, EntryPoint="CSharp_setUsageStatisticsStatus__SWIG_0")]
  public static extern void setUsageStatisticsStatus__SWIG_0(int jarg1, bool jarg2);

  [DllImport(DllName, EntryPoint="CSharp_setUsageStatisticsStatus__SWIG_1")]
  public static extern void setUsageStatisticsStatus__SWIG_1(int jarg1);
}

}
