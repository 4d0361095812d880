/*
 * Wraps a native Countrate measurement over a list of channels. It exposes two snapshots, a double
 * array from getData and a long array from getCountsTotal, each copied out of a temporary native
 * array that is disposed after the copy. Like the other measurements, it keeps a typed handle next
 * to the IteratorBase handle and deletes the native object in Dispose only while it owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {
public class Countrate : IteratorBase {
  private HandleRef swigCPtr;

  internal Countrate(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Countrate_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Countrate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Countrate obj) {
    if (obj != null) {
      // Throws if ownership was already given up, so a handle can be released to a new owner at
      // most once.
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
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_Countrate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null tagger is passed as a zero handle; any error raised by the native constructor surfaces
  /// as the pending exception thrown here.
  /// </summary>
  public Countrate(TimeTaggerBase tagger, int[] channels) : this(TTPINVOKE.new_Countrate(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)channels)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public double[] getData() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.Countrate_getData(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[tmp.getSize(0)];
    unsafe { fixed (double* p = ret) tmp.get((IntPtr)p); }; tmp.Dispose();
    return ret;
  }

  public long[] getCountsTotal() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.Countrate_getCountsTotal(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[tmp.getSize(0)];
    unsafe { fixed (long* p = ret) tmp.get((IntPtr)p); }; tmp.Dispose();
    return ret;
  }

}

}
