/*
 * Wraps a native start-stop histogram measurement that is built on a tagger and is also an
 * IteratorBase, so it can be handled like other measurements, including registration with a group.
 * One native pointer is kept in two forms: the base class receives it converted by
 * StartStop_SWIGUpcast, while swigCPtr keeps the pointer as returned. Disposal deletes the
 * StartStop record when it is owned and then hands over to the base class. The three public
 * constructors differ only in how many of click channel, start channel and bin width they pass,
 * and each calls its own native constructor.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>
/// The StartStop class returns a histogram of the times between events from </para>
/// <para>a start channel and later events from a set of stop</para>
/// <para>channels.</para>
/// <para>
/// For each start event the timestamps from all stop events within the
/// measurement time bin are collected (“start-stop times”).
/// If there are multiple stop events for a given start event (within the
/// measurement bin), all start-stop times are written to the histogram bins.
/// As the measurement is based on a start channel, at the first start event no
/// measurement can be done due to missing information of past event times.
/// In subsequent measurement bins events from the start channel as well as
/// from the click channels are counted.
/// In order to gain some additional insight into pure event photon stream
/// statistics, the lowest bin <code>[0, binwidth)</code> of the start-stop
/// measurements corresponds to the total number of valid measurement bins.
/// </para>
/// </summary>
/// <remarks>
/// <para>
/// The StartStop class returns a histogram of the times between events from </para>
/// <para>a start channel and later events from a set of stop</para>
/// <para>channels.</para>
/// <para>
/// For each start event the timestamps from all stop events within the
/// measurement time bin are collected (“start-stop times”).
/// If there are multiple stop events for a given start event (within the
/// measurement bin), all start-stop times are written to the histogram bins.
/// As the measurement is based on a start channel, at the first start event no
/// measurement can be done due to missing information of past event times.
/// In subsequent measurement bins events from the start channel as well as
/// from the click channels are counted.
/// In order to gain some additional insight into pure event photon stream
/// statistics, the lowest bin <code>[0, binwidth)</code> of the start-stop
/// measurements corresponds to the total number of valid measurement bins.
/// </para>
/// </remarks>
/// <seealso cref="T:ElriVik.TimeTagger.Histogram" />
/// <seealso cref="T:ElriVik.TimeTagger.IteratorBase" />
public class StartStop : IteratorBase {
  /// <summary>
  /// Pointer to the native StartStop as returned, kept apart from the converted handle held by the
  /// base class.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCMemOwn is not declared in this class, so ownership is stored in the inherited field,
  /// which base(...) sets from cMemoryOwn.
  /// </summary>
  internal StartStop(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.StartStop_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StartStop obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The new modifier hides the base swigRelease, so releasing a StartStop returns the StartStop
  /// pointer and not the converted base pointer.
  /// </summary>
  internal static new HandleRef swigRelease(StartStop obj) {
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
  /// Deletes through delete_StartStop with the StartStop pointer. It clears the shared ownership
  /// flag before base.Dispose runs, so the base class sees the object as not owned.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_StartStop(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every dispose, even when this class's handle was already zero, and inside the
      // same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null tagger is sent as a zero handle instead of failing here. Otherwise GetInterfaceCPtr
  /// supplies the tagger pointer that native code expects.
  /// </summary>
  public StartStop(TimeTaggerBase tagger, int click_channel, int start_channel, long binwidth) : this(TTPINVOKE.new_StartStop__SWIG_0(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel, binwidth), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaves out bin width and calls the native constructor that takes only the two channels.
  /// </summary>
  public StartStop(TimeTaggerBase tagger, int click_channel, int start_channel) : this(TTPINVOKE.new_StartStop__SWIG_1(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel, start_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the click channel to its own native constructor.
  /// </summary>
  public StartStop(TimeTaggerBase tagger, int click_channel) : this(TTPINVOKE.new_StartStop__SWIG_2(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), click_channel), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
