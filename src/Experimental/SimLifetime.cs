/*
 * Wraps a native lifetime simulation under IteratorBase. Three constructors differ only in how
 * many trailing arguments reach the native factory. After construction, registerLifetimeReactor
 * and registerEmissionReactor each send a trigger channel, an array converted to a DoubleVector
 * and a repeat flag to the native object, and getChannel reads back a channel number.
 */
namespace ElriVik.TimeTagger.Experimental {

using System;
using System.Runtime.InteropServices;

public class SimLifetime : IteratorBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the ownership flag that Dispose and swigRelease read;
  /// this class keeps its own unconverted pointer.
  /// </summary>
  internal SimLifetime(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Experimental_SimLifetime_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SimLifetime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SimLifetime obj) {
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
        // Ownership is cleared before the native delete, so the flag already reads false when
        // base.Dispose runs.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_Experimental_SimLifetime(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a seed the five-argument entry point is used; dropping seed, then emission_rate, selects
  /// __SWIG_1 and __SWIG_2.
  /// </summary>
  public SimLifetime(TimeTaggerBase tagger, int input_channel, double lifetime, double emission_rate, int seed) : this(TTPINVOKE.new_Experimental_SimLifetime__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel, lifetime, emission_rate, seed), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public SimLifetime(TimeTaggerBase tagger, int input_channel, double lifetime, double emission_rate) : this(TTPINVOKE.new_Experimental_SimLifetime__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel, lifetime, emission_rate), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public SimLifetime(TimeTaggerBase tagger, int input_channel, double lifetime) : this(TTPINVOKE.new_Experimental_SimLifetime__SWIG_2(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel, lifetime), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getChannel() {
    int ret = TTPINVOKE.Experimental_SimLifetime_getChannel(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls on a disposed wrapper pass a zero handle, since Dispose replaces swigCPtr; errors queued
  /// by the native side are raised as exceptions after the call.
  /// </summary>
  public void registerLifetimeReactor(int trigger_channel, double[] lifetimes, bool repeat) {
    TTPINVOKE.Experimental_SimLifetime_registerLifetimeReactor(swigCPtr, trigger_channel, DoubleVector.getCPtr((DoubleVector)lifetimes), repeat);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerEmissionReactor(int trigger_channel, double[] emissions, bool repeat) {
    TTPINVOKE.Experimental_SimLifetime_registerEmissionReactor(swigCPtr, trigger_channel, DoubleVector.getCPtr((DoubleVector)emissions), repeat);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
