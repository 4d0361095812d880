/*
 * Wraps a native FLIM measurement object so managed code can build it, read its frames,
 * intensities and index arrays, and receive each finished frame through an overridable frameReady
 * callback. Every public call passes the stored native pointer to a TTPINVOKE entry point, then
 * rethrows any exception the native side left pending. Construction creates the native object and
 * gives the pointer to the base class. Only after that is the callback connected, and a delegate
 * is registered only when a subclass overrides frameReady. Array getters copy native buffers into
 * new managed arrays and free the native containers right away. Dispose and swigRelease share the
 * ownership flag that decides whether the native object is deleted here.
 */
namespace ElriVik.TimeTagger
{

using System;
using System.Runtime.InteropServices;

/** <summary>
 * FLIM acquires photon arrival times and puts them into a 2D histogram. The rows correspond to the pixels being addressed.
 * FLIM uses pixel begin, pixel end, frame begin, and a click channel. Based on those, it generates lifetime histograms or FLIM images (line-by-line) in real time.
 * It also computes intensities for each final image and provides all data via its `get...Ex` interface.
 * The bin width is given as an integer multiple of the tagger timebase.
 * </summary>
 */

public class Flim_internal : FlimAbstract_internal {
  /// <summary>
  /// Native pointer for this level of the hierarchy. Dispose resets it to zero, so a second Dispose
  /// cannot delete the native object again.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Stays null unless a subclass overrides frameReady. Holding it in a field keeps the delegate
  /// given to native code reachable for as long as this object lives.
  /// </summary>
  private SwigDelegateFlim_internal_0 swigDelegate0;

  /// <summary>
  /// The base class gets the upcast pointer while this class keeps the original, because the two
  /// may differ for the native types. When cMemoryOwn is true, Dispose deletes the native object.
  /// </summary>
  internal Flim_internal(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Flim_internal_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Flim_internal obj) {
    // A null wrapper becomes a zero handle, so callers can pass null through to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives ownership of the native object to the caller. The flag is cleared before Dispose, so
  /// Dispose drops the handle without deleting, and the saved pointer is returned. A wrapper that
  /// does not own its memory throws instead, and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(Flim_internal obj) {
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
    // The lock keeps concurrent Dispose calls from racing on the handle. The zero check makes a
    // repeated call skip straight to the base Dispose.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Objects that are not owned (cMemoryOwn false) are only detached, never deleted.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_Flim_internal(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The six constructors differ only in how many trailing arguments they pass. Each calls its own
  /// native overload, so any omitted values are chosen on the native side, and a null tagger
  /// becomes a zero handle.
  /// </summary>
  public Flim_internal(TimeTaggerBase tagger, int start_channel, int click_channel, int pixel_begin_channel, uint n_pixels, uint n_bins, long binwidth, int pixel_end_channel, int frame_begin_channel, uint finish_after_outputframe, uint n_frame_average, bool pre_initialize) : this(TTPINVOKE.new_Flim_internal__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), start_channel, click_channel, pixel_begin_channel, n_pixels, n_bins, binwidth, pixel_end_channel, frame_begin_channel, finish_after_outputframe, n_frame_average, pre_initialize), true) {
    // This check runs before SwigDirectorConnect, so a failed native construction throws without
    // registering a callback.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public Flim_internal(TimeTaggerBase tagger, int start_channel, int click_channel, int pixel_begin_channel, uint n_pixels, uint n_bins, long binwidth, int pixel_end_channel, int frame_begin_channel, uint finish_after_outputframe, uint n_frame_average) : this(TTPINVOKE.new_Flim_internal__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), start_channel, click_channel, pixel_begin_channel, n_pixels, n_bins, binwidth, pixel_end_channel, frame_begin_channel, finish_after_outputframe, n_frame_average), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public Flim_internal(TimeTaggerBase tagger, int start_channel, int click_channel, int pixel_begin_channel, uint n_pixels, uint n_bins, long binwidth, int pixel_end_channel, int frame_begin_channel, uint finish_after_outputframe) : this(TTPINVOKE.new_Flim_internal__SWIG_2(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), start_channel, click_channel, pixel_begin_channel, n_pixels, n_bins, binwidth, pixel_end_channel, frame_begin_channel, finish_after_outputframe), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public Flim_internal(TimeTaggerBase tagger, int start_channel, int click_channel, int pixel_begin_channel, uint n_pixels, uint n_bins, long binwidth, int pixel_end_channel, int frame_begin_channel) : this(TTPINVOKE.new_Flim_internal__SWIG_3(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), start_channel, click_channel, pixel_begin_channel, n_pixels, n_bins, binwidth, pixel_end_channel, frame_begin_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public Flim_internal(TimeTaggerBase tagger, int start_channel, int click_channel, int pixel_begin_channel, uint n_pixels, uint n_bins, long binwidth, int pixel_end_channel) : this(TTPINVOKE.new_Flim_internal__SWIG_4(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), start_channel, click_channel, pixel_begin_channel, n_pixels, n_bins, binwidth, pixel_end_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Shortest form: only the channels, pixel and bin counts, and binwidth are given, and every
  /// later setting is left to the native overload.
  /// </summary>
  public Flim_internal(TimeTaggerBase tagger, int start_channel, int click_channel, int pixel_begin_channel, uint n_pixels, uint n_bins, long binwidth) : this(TTPINVOKE.new_Flim_internal__SWIG_5(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), start_channel, click_channel, pixel_begin_channel, n_pixels, n_bins, binwidth), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public FlimFrameInfo getCurrentFrameEx() {
    FlimFrameInfo ret = new FlimFrameInfo(TTPINVOKE.Flim_internal_getCurrentFrameEx(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies the native float array into a managed array of the reported size. The managed array is
  /// pinned with fixed while get writes into it, then the native container is disposed. Every array
  /// getter below follows the same copy-and-free pattern.
  /// </summary>
  public float[] getCurrentFrameIntensity() {
    FloatArray1 _floatArray1 = new FloatArray1(TTPINVOKE.Flim_internal_getCurrentFrameIntensity(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    float[] output = new float[_floatArray1.getSize(0)];
    unsafe { 
      fixed (float* p = output) { 
        _floatArray1.get((IntPtr)p);
      }
    }
    _floatArray1.Dispose();
    return output;
  }

  public uint getFramesAcquired() {
    uint ret = TTPINVOKE.Flim_internal_getFramesAcquired(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns long values through the same pin, copy and dispose steps as the intensity getters.
  /// </summary>
  public long[] getIndex() {
    LongLongArray1 _LongLongArray1 = new LongLongArray1(TTPINVOKE.Flim_internal_getIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] output = new long[_LongLongArray1.getSize(0)];
    unsafe { 
      fixed (long* p = output) { 
        _LongLongArray1.get((IntPtr)p);
      }
    }
    _LongLongArray1.Dispose();
    return output;
  }

  /// <summary>
  /// index is passed on unchanged. The overload without it leaves the choice of frame to native
  /// code.
  /// </summary>
  public FlimFrameInfo getReadyFrameEx(int index) {
    FlimFrameInfo ret = new FlimFrameInfo(TTPINVOKE.Flim_internal_getReadyFrameEx__SWIG_0(swigCPtr, index), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FlimFrameInfo getReadyFrameEx() {
    FlimFrameInfo ret = new FlimFrameInfo(TTPINVOKE.Flim_internal_getReadyFrameEx__SWIG_1(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float[] getReadyFrameIntensity(int index) {
    FloatArray1 _floatArray1 = new FloatArray1(TTPINVOKE.Flim_internal_getReadyFrameIntensity__SWIG_0(swigCPtr, index), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    float[] output = new float[_floatArray1.getSize(0)];
    unsafe { 
      fixed (float* p = output) { 
        _floatArray1.get((IntPtr)p);
      }
    }
    _floatArray1.Dispose();
    return output;
  }

  public float[] getReadyFrameIntensity() {
    FloatArray1 _floatArray1 = new FloatArray1(TTPINVOKE.Flim_internal_getReadyFrameIntensity__SWIG_1(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    float[] output = new float[_floatArray1.getSize(0)];
    unsafe { 
      fixed (float* p = output) { 
        _floatArray1.get((IntPtr)p);
      }
    }
    _floatArray1.Dispose();
    return output;
  }

  /// <summary>
  /// The three overloads cover leaving out clear_summed or both flags. Each maps to its own native
  /// entry point, so the defaults are set natively.
  /// </summary>
  public FlimFrameInfo getSummedFramesEx(bool only_ready_frames, bool clear_summed) {
    FlimFrameInfo ret = new FlimFrameInfo(TTPINVOKE.Flim_internal_getSummedFramesEx__SWIG_0(swigCPtr, only_ready_frames, clear_summed), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FlimFrameInfo getSummedFramesEx(bool only_ready_frames) {
    FlimFrameInfo ret = new FlimFrameInfo(TTPINVOKE.Flim_internal_getSummedFramesEx__SWIG_1(swigCPtr, only_ready_frames), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FlimFrameInfo getSummedFramesEx() {
    FlimFrameInfo ret = new FlimFrameInfo(TTPINVOKE.Flim_internal_getSummedFramesEx__SWIG_2(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same overload scheme as getSummedFramesEx, returning intensities through the float
  /// copy pattern.
  /// </summary>
  public float[] getSummedFramesIntensity(bool only_ready_frames, bool clear_summed) {
    FloatArray1 _floatArray1 = new FloatArray1(TTPINVOKE.Flim_internal_getSummedFramesIntensity__SWIG_0(swigCPtr, only_ready_frames, clear_summed), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    float[] output = new float[_floatArray1.getSize(0)];
    unsafe { 
      fixed (float* p = output) { 
        _floatArray1.get((IntPtr)p);
      }
    }
    _floatArray1.Dispose();
    return output;
  }

  public float[] getSummedFramesIntensity(bool only_ready_frames) {
    FloatArray1 _floatArray1 = new FloatArray1(TTPINVOKE.Flim_internal_getSummedFramesIntensity__SWIG_1(swigCPtr, only_ready_frames), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    float[] output = new float[_floatArray1.getSize(0)];
    unsafe { 
      fixed (float* p = output) { 
        _floatArray1.get((IntPtr)p);
      }
    }
    _floatArray1.Dispose();
    return output;
  }

  public float[] getSummedFramesIntensity() {
    FloatArray1 _floatArray1 = new FloatArray1(TTPINVOKE.Flim_internal_getSummedFramesIntensity__SWIG_2(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    float[] output = new float[_floatArray1.getSize(0)];
    unsafe { 
      fixed (float* p = output) { 
        _floatArray1.get((IntPtr)p);
      }
    }
    _floatArray1.Dispose();
    return output;
  }

  /// <summary>
  /// Signature of the callback that native code invokes. Frame data and pixel time arrays arrive as
  /// raw pointers and are wrapped in SwigDirectorMethodframeReady.
  /// </summary>
  internal delegate void SwigDelegateFlim_internal_0(uint frame_number, IntPtr data, IntPtr pixel_begin_times, IntPtr pixel_end_times, long frame_begin_time, long frame_end_time);

  /// <summary>
  /// Forwards to native code. As with the other calls, a native failure surfaces as the retrieved
  /// pending exception.
  /// </summary>
  public void initialize() {
    TTPINVOKE.Flim_internal_initialize(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The base behaviour forwards to native code. When a subclass overrides this method, native
  /// calls already arrive through the delegate. So the explicit entry point runs the native base
  /// implementation rather than dispatching back into managed code. The arrays are passed to native
  /// code through explicit casts to the vector wrappers.
  /// </summary>
  protected virtual void frameReady(uint frame_number, uint[] data, long[] pixel_begin_times, long[] pixel_end_times, long frame_begin_time, long frame_end_time) {
    if (SwigDerivedClassHasMethod("frameReady", swigMethodTypes0)) TTPINVOKE.Flim_internal_frameReadySwigExplicitFlim_internal(swigCPtr, frame_number, UIntVector.getCPtr((UIntVector)data), LongLongVector.getCPtr((LongLongVector)pixel_begin_times), LongLongVector.getCPtr((LongLongVector)pixel_end_times), frame_begin_time, frame_end_time); else TTPINVOKE.Flim_internal_frameReady(swigCPtr, frame_number, UIntVector.getCPtr((UIntVector)data), LongLongVector.getCPtr((LongLongVector)pixel_begin_times), LongLongVector.getCPtr((LongLongVector)pixel_end_times), frame_begin_time, frame_end_time);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs once per construction, after the native object exists. With no override, swigDelegate0
  /// stays null and null is passed to director_connect.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("frameReady", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateFlim_internal_0(SwigDirectorMethodframeReady);
    TTPINVOKE.Flim_internal_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches the runtime type's public and non-public instance methods for a frameReady whose
    // parameters match swigMethodTypes0 exactly.
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      // A match counts only if it is virtual, declared in a subclass of Flim_internal, and
      // overrides a method declared elsewhere. For example, a class Sub overriding frameReady has
      // DeclaringType Sub and a base definition in Flim_internal, so it is true. On a plain
      // Flim_internal the declaring type is not a subclass of itself, so it is false. A new
      // virtual frameReady in Sub is its own base definition, so that is false too.
      bool hasDerivedMethod = parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Flim_internal)) && methodInfo.GetBaseDefinition().DeclaringType != methodInfo.DeclaringType;
      if (hasDerivedMethod)
        return true;
    }
    return false;
  }

  private void SwigDirectorMethodframeReady(uint frame_number, IntPtr data, IntPtr pixel_begin_times, IntPtr pixel_end_times, long frame_begin_time, long frame_end_time) {
    // Wraps each pointer in a vector that does not own it (false), then converts those vectors to
    // managed arrays before calling the possibly overridden frameReady.
    frameReady(frame_number, (uint[])new UIntVector(data, false), (long[])new LongLongVector(pixel_begin_times, false), (long[])new LongLongVector(pixel_end_times, false), frame_begin_time, frame_end_time);
  }

  /// <summary>
  /// Parameter list used by both override checks. It must match frameReady's managed signature
  /// exactly, or no override will ever be detected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(uint), typeof(uint[]), typeof(long[]), typeof(long[]), typeof(long), typeof(long) };
}

}
