/*
 * Wraps a native time tagger object for .NET. Each method forwards its arguments and the swigCPtr
 * handle to a TTPINVOKE entry point, then checks SWIGPendingException and rethrows any error the
 * native call left pending before using the result. Array results arrive as native vector or array
 * wrappers that are copied into managed arrays and disposed inside a using block. Dispose and the
 * interface pointer getters depend on swigCPtr still holding a live handle.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public partial class TimeTaggerSwigImpl : TimeTagger, TimeTaggerBase, IDisposable, TimeTaggerSource, TimeTaggerHardware {

  /// <summary>
  /// Locks on the instance so concurrent Dispose calls cannot both see a non-zero handle and delete
  /// the native object twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a later pass through this
          // block never deletes again even if the handle check were reached.
          swigCMemOwn = false;
          TTPINVOKE.delete_TimeTaggerSwigImpl(swigCPtr);
        }
        // Resetting to a zero handle turns any further Dispose call into a no-op, whether or not
        // this object owned the native memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each explicit interface implementation asks the native side for the pointer matching that
  /// interface view. The resulting HandleRef carries this object, which keeps it from being
  /// collected while the pointer is in use.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef TimeTaggerBase.GetInterfaceCPtr() {
    return new HandleRef(this, TTPINVOKE.TimeTaggerSwigImpl_TimeTaggerBase_GetInterfaceCPtr(swigCPtr.Handle));
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef TimeTaggerSource.GetInterfaceCPtr() {
    return new HandleRef(this, TTPINVOKE.TimeTaggerSwigImpl_TimeTaggerSource_GetInterfaceCPtr(swigCPtr.Handle));
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef TimeTaggerHardware.GetInterfaceCPtr() {
    return new HandleRef(this, TTPINVOKE.TimeTaggerSwigImpl_TimeTaggerHardware_GetInterfaceCPtr(swigCPtr.Handle));
  }

  public double[] autoCalibration() {
    // The using block disposes the native array wrapper after its contents have been copied into
    // the managed result.
    using (DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.TimeTaggerSwigImpl_autoCalibration(swigCPtr), true)) {
    // The pending check comes before getSize, so a failed native call throws instead of reading
    // the size of an invalid array.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    // Only dimension 0 is queried, so the result is a flat array. For example, a size of 3
    // allocates three doubles for get to fill.
    double[] tmpResult = new double[tmp.getSize(0)];
    unsafe {
      // Pinning the managed array keeps its address fixed while the native get writes directly
      // into it.
      fixed (double *tmpResultPtr = tmpResult) {
        tmp.get((System.IntPtr)tmpResultPtr);
      }
    }
    return tmpResult;
  }
  }

  public virtual void xtra_setAuxOut(int channel, bool enabled) {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_setAuxOut(swigCPtr, channel, enabled);
    // Setters that return nothing still check for a pending exception, so native failures show up
    // as .NET exceptions here and not at a later call.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool xtra_getAuxOut(int channel) {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_xtra_getAuxOut(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void xtra_setAuxOutSignal(int channel, double frequency) {
    TTPINVOKE.TimeTaggerSwigImpl_xtra_setAuxOutSignal(swigCPtr, channel, frequency);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double xtra_getAuxOutSignalFrequency(int channel) {
    double ret = TTPINVOKE.TimeTaggerSwigImpl_xtra_getAuxOutSignalFrequency(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isChannelRegistered(int channel) {
    bool ret = TTPINVOKE.TimeTaggerSwigImpl_isChannelRegistered(swigCPtr, channel);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setConditionalFilter(int[] trigger, int[] filtered) {
    TTPINVOKE.TimeTaggerSwigImpl_setConditionalFilter(swigCPtr, IntVector.getCPtr(trigger), IntVector.getCPtr(filtered));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int[] getConditionalFilterTrigger() {
    // The explicit cast copies the vector into an int[] before the using block disposes the native
    // vector.
    using (IntVector ret = new IntVector(TTPINVOKE.TimeTaggerSwigImpl_getConditionalFilterTrigger(swigCPtr), true)) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }
  }

  public virtual int[] getConditionalFilterFiltered() {
    using (IntVector ret = new IntVector(TTPINVOKE.TimeTaggerSwigImpl_getConditionalFilterFiltered(swigCPtr), true)) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }
  }

  public virtual long getOverflowsAndClear() {
    long ret = TTPINVOKE.TimeTaggerSwigImpl_getOverflowsAndClear(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ReferenceClockState getReferenceClockState() {
    // Unlike the array getters, this wrapper is not disposed here; it is returned to the caller as
    // is.
    ReferenceClockState ret = new ReferenceClockState(TTPINVOKE.TimeTaggerSwigImpl_getReferenceClockState(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double[] getDACRange() {
    using (DoubleVector ret = new DoubleVector(TTPINVOKE.TimeTaggerSwigImpl_getDACRange(swigCPtr), true)) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (double[])ret;
  }
  }

  public virtual double[] getTriggerLevelRange(int channel) {
    using (DoubleVector ret = new DoubleVector(TTPINVOKE.TimeTaggerSwigImpl_getTriggerLevelRange(swigCPtr, channel), true)) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (double[])ret;
  }
  }

  public virtual int[] getChannelList() {
    using (IntVector ret = new IntVector(TTPINVOKE.TimeTaggerSwigImpl_getChannelList__SWIG_1(swigCPtr), true)) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }
  }

  /// <summary>
  /// The list of channels is passed to the native side as an IntVector pointer, and the same
  /// enabled flag is applied to each listed channel.
  /// </summary>
  public virtual void setTestSignal(int[] channel, bool enabled) {
    TTPINVOKE.TimeTaggerSwigImpl_setTestSignal__SWIG_1(swigCPtr, IntVector.getCPtr(channel), enabled);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
