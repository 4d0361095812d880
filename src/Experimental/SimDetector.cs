/*
 * Wraps a native simulated detector as a standalone disposable object rather than an IteratorBase
 * subclass, so it carries its own ownership flag, finalizer and Dispose logic. Six constructor
 * overloads call separate native factories, each dropping one more trailing parameter, and all
 * take ownership of the result. Disposal deletes the native object at most once, whether reached
 * through Dispose, the finalizer or swigRelease.
 */
namespace ElriVik.TimeTagger.Experimental {

using System;
using System.Runtime.InteropServices;

public class SimDetector : IDisposable {
  protected bool swigCMemOwn;

  internal SimDetector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SimDetector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own the object; otherwise drops ownership and disposes,
  /// leaving the caller as sole owner of the returned handle.
  /// </summary>
  internal static HandleRef swigRelease(SimDetector obj) {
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
  /// Runs only if Dispose was not called, because Dispose suppresses finalization.
  /// </summary>
  ~SimDetector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not read; the same steps run from both Dispose and the finalizer,
  /// guarded by the lock and the zero-handle check so a second call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_Experimental_SimDetector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Overloads map to entry points by argument count: seven arguments use __SWIG_0, and the
  /// two-argument form at the end uses __SWIG_5, sending only tagger and input_channel.
  /// </summary>
  public SimDetector(TimeTaggerBase tagger, int input_channel, double efficiency, double darkcount_rate, double jitter, double deadtime, int seed) : this(TTPINVOKE.new_Experimental_SimDetector__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel, efficiency, darkcount_rate, jitter, deadtime, seed), true) {
    // If this throws, the caller never receives the object, and the pointer already stored is left
    // for the finalizer to release.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public SimDetector(TimeTaggerBase tagger, int input_channel, double efficiency, double darkcount_rate, double jitter, double deadtime) : this(TTPINVOKE.new_Experimental_SimDetector__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel, efficiency, darkcount_rate, jitter, deadtime), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public SimDetector(TimeTaggerBase tagger, int input_channel, double efficiency, double darkcount_rate, double jitter) : this(TTPINVOKE.new_Experimental_SimDetector__SWIG_2(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel, efficiency, darkcount_rate, jitter), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public SimDetector(TimeTaggerBase tagger, int input_channel, double efficiency, double darkcount_rate) : this(TTPINVOKE.new_Experimental_SimDetector__SWIG_3(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel, efficiency, darkcount_rate), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public SimDetector(TimeTaggerBase tagger, int input_channel, double efficiency) : this(TTPINVOKE.new_Experimental_SimDetector__SWIG_4(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel, efficiency), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public SimDetector(TimeTaggerBase tagger, int input_channel) : this(TTPINVOKE.new_Experimental_SimDetector__SWIG_5(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getChannel() {
    int ret = TTPINVOKE.Experimental_SimDetector_getChannel(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Zeroed on disposal, so calls made afterwards pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;

}

}
