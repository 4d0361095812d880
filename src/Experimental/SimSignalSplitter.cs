/*
 * Wraps a native signal splitter under IteratorBase. Constructors forward an input channel and
 * optionally a ratio and seed; the three getters then read channel numbers from the native object,
 * with getChannels returning them as a managed array. Every native call is followed by a check
 * that turns a queued native error into an exception.
 */
namespace ElriVik.TimeTagger.Experimental {

using System;
using System.Runtime.InteropServices;

public class SimSignalSplitter : IteratorBase {
  private HandleRef swigCPtr;

  internal SimSignalSplitter(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Experimental_SimSignalSplitter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SimSignalSplitter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fails with ApplicationException when ownership is not held; otherwise the caller gets the
  /// handle and Dispose here only zeroes it.
  /// </summary>
  internal static HandleRef swigRelease(SimSignalSplitter obj) {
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
      // A nonzero handle means disposal has not yet run; repeat calls skip straight to
      // base.Dispose.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_Experimental_SimSignalSplitter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Overload by count: four arguments use __SWIG_0, three use __SWIG_1, and two use __SWIG_2,
  /// which sends neither ratio nor seed.
  /// </summary>
  public SimSignalSplitter(TimeTaggerBase tagger, int input_channel, double ratio, int seed) : this(TTPINVOKE.new_Experimental_SimSignalSplitter__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel, ratio, seed), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public SimSignalSplitter(TimeTaggerBase tagger, int input_channel, double ratio) : this(TTPINVOKE.new_Experimental_SimSignalSplitter__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel, ratio), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public SimSignalSplitter(TimeTaggerBase tagger, int input_channel) : this(TTPINVOKE.new_Experimental_SimSignalSplitter__SWIG_2(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public int[] getChannels() {
    // The IntVector wrapper is given ownership of the returned native vector before its contents
    // are converted to int[].
    IntVector ret = new IntVector(TTPINVOKE.Experimental_SimSignalSplitter_getChannels(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }

  /// <summary>
  /// Reads a single channel number; getRightChannel below does the same through a separate entry
  /// point.
  /// </summary>
  public int getLeftChannel() {
    int ret = TTPINVOKE.Experimental_SimSignalSplitter_getLeftChannel(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getRightChannel() {
    int ret = TTPINVOKE.Experimental_SimSignalSplitter_getRightChannel(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
