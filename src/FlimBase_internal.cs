/*
 * Wraps a native object built from a tagger, channel numbers, pixel and bin counts and a bin
 * width. A managed subclass can receive each finished frame by overriding frameReady. Each
 * constructor creates the native object, rethrows any pending native exception, then calls
 * SwigDirectorConnect. That method uses reflection to see whether the runtime type overrides
 * frameReady and, only then, registers a delegate with the native side. Native callbacks arrive in
 * SwigDirectorMethodframeReady, which wraps the raw pointers as vectors and dispatches to the
 * virtual method.
 */
namespace ElriVik.TimeTagger;

using System;
using System.Runtime.InteropServices;

public class FlimBase_internal : FlimAbstract_internal {
  private HandleRef swigCPtr;
  /// <summary>
  /// Held in a field so the delegate handed to native code stays reachable as long as this object
  /// does; once collected, it would leave native code holding a dead function pointer. Stays null
  /// when no override exists.
  /// </summary>
  private SwigDelegateFlimBase_internal_0 swigDelegate0;

  internal FlimBase_internal(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.FlimBase_internal_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FlimBase_internal obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(FlimBase_internal obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is shared down the hierarchy and is cleared here, so the base Dispose
        // calls only zero their own handles and never delete the native object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_FlimBase_internal(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Full-argument constructor. The five overloads below each drop the last remaining parameter and
  /// call a matching native constructor. The director is connected only after the pending-exception
  /// check, so a failed native construction throws before any delegate is registered.
  /// </summary>
  public FlimBase_internal(TimeTaggerBase tagger, int start_channel, int click_channel, int pixel_begin_channel, uint n_pixels, uint n_bins, long binwidth, int pixel_end_channel, int frame_begin_channel, uint finish_after_outputframe, uint n_frame_average, bool pre_initialize) : this(TTPINVOKE.new_FlimBase_internal__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), start_channel, click_channel, pixel_begin_channel, n_pixels, n_bins, binwidth, pixel_end_channel, frame_begin_channel, finish_after_outputframe, n_frame_average, pre_initialize), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public FlimBase_internal(TimeTaggerBase tagger, int start_channel, int click_channel, int pixel_begin_channel, uint n_pixels, uint n_bins, long binwidth, int pixel_end_channel, int frame_begin_channel, uint finish_after_outputframe, uint n_frame_average) : this(TTPINVOKE.new_FlimBase_internal__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), start_channel, click_channel, pixel_begin_channel, n_pixels, n_bins, binwidth, pixel_end_channel, frame_begin_channel, finish_after_outputframe, n_frame_average), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public FlimBase_internal(TimeTaggerBase tagger, int start_channel, int click_channel, int pixel_begin_channel, uint n_pixels, uint n_bins, long binwidth, int pixel_end_channel, int frame_begin_channel, uint finish_after_outputframe) : this(TTPINVOKE.new_FlimBase_internal__SWIG_2(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), start_channel, click_channel, pixel_begin_channel, n_pixels, n_bins, binwidth, pixel_end_channel, frame_begin_channel, finish_after_outputframe), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public FlimBase_internal(TimeTaggerBase tagger, int start_channel, int click_channel, int pixel_begin_channel, uint n_pixels, uint n_bins, long binwidth, int pixel_end_channel, int frame_begin_channel) : this(TTPINVOKE.new_FlimBase_internal__SWIG_3(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), start_channel, click_channel, pixel_begin_channel, n_pixels, n_bins, binwidth, pixel_end_channel, frame_begin_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public FlimBase_internal(TimeTaggerBase tagger, int start_channel, int click_channel, int pixel_begin_channel, uint n_pixels, uint n_bins, long binwidth, int pixel_end_channel) : this(TTPINVOKE.new_FlimBase_internal__SWIG_4(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), start_channel, click_channel, pixel_begin_channel, n_pixels, n_bins, binwidth, pixel_end_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public FlimBase_internal(TimeTaggerBase tagger, int start_channel, int click_channel, int pixel_begin_channel, uint n_pixels, uint n_bins, long binwidth) : this(TTPINVOKE.new_FlimBase_internal__SWIG_5(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), start_channel, click_channel, pixel_begin_channel, n_pixels, n_bins, binwidth), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public void initialize() {
    TTPINVOKE.FlimBase_internal_initialize(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native-facing shape of the frame callback: arrays arrive as raw pointers to native vectors and
  /// are converted in SwigDirectorMethodframeReady.
  /// </summary>
  internal delegate void SwigDelegateFlimBase_internal_0(uint frame_number, IntPtr data, IntPtr pixel_begin_times, IntPtr pixel_end_times, long frame_begin_time, long frame_end_time);

  /// <summary>
  /// Managed parameter types of frameReady (arrays, not IntPtr), matched exactly by the reflection
  /// check. If frameReady's signature changes without this list, overrides stop being detected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(uint), typeof(uint[]), typeof(long[]), typeof(long[]), typeof(long), typeof(long) };

  /// <summary>
  /// Base implementation: the managed arrays are converted to native vectors and their handles are
  /// passed on. When the runtime type has an override, a call arriving here comes through
  /// base.frameReady. In that case it goes to the entry point named for the explicit base
  /// implementation; the ordinary entry point is used only when no override exists.
  /// </summary>
  protected virtual void frameReady(uint frame_number, uint[] data, long[] pixel_begin_times, long[] pixel_end_times, long frame_begin_time, long frame_end_time) {
    if (SwigDerivedClassHasMethod("frameReady", swigMethodTypes0)) TTPINVOKE.FlimBase_internal_frameReadySwigExplicitFlimBase_internal(swigCPtr, frame_number, UIntVector.getCPtr((UIntVector)data), LongLongVector.getCPtr((LongLongVector)pixel_begin_times), LongLongVector.getCPtr((LongLongVector)pixel_end_times), frame_begin_time, frame_end_time); else TTPINVOKE.FlimBase_internal_frameReady(swigCPtr, frame_number, UIntVector.getCPtr((UIntVector)data), LongLongVector.getCPtr((LongLongVector)pixel_begin_times), LongLongVector.getCPtr((LongLongVector)pixel_end_times), frame_begin_time, frame_end_time);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("frameReady", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateFlimBase_internal_0(SwigDirectorMethodframeReady);
    // Runs even without an override, in which case a null delegate is registered.
    TTPINVOKE.FlimBase_internal_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// Scans every instance method, public or not, of the runtime type. A match needs the same name
  /// and exact parameter types, must be virtual and declared in a subclass of FlimBase_internal,
  /// and its base definition must lie in another type, so it overrides rather than introduces the
  /// method. Example: class Scan : FlimBase_internal with override frameReady has DeclaringType
  /// Scan and its base definition in FlimBase_internal, giving true. A plain FlimBase_internal
  /// fails IsSubclassOf and gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(FlimBase_internal)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native callback target. The pointers are wrapped with ownership false, so these temporary
  /// vectors never delete the native buffers. They are then converted to arrays and passed to the
  /// virtual frameReady, which dispatches to the override.
  /// </summary>
  private void SwigDirectorMethodframeReady(uint frame_number, IntPtr data, IntPtr pixel_begin_times, IntPtr pixel_end_times, long frame_begin_time, long frame_end_time) {
    frameReady(frame_number, (uint[])new UIntVector(data, false), (long[])new LongLongVector(pixel_begin_times, false), (long[])new LongLongVector(pixel_end_times, false), frame_begin_time, frame_end_time);
  }
}
