/*
 * Creates and tears down a native two-dimensional histogram: the constructor builds the native
 * object and rethrows any pending native error, while Dispose frees it under a lock.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

public partial class Histogram2D : IteratorBase {

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership and zeroing the handle keep a repeated Dispose from deleting twice.
          swigCMemOwn = false;
          TTPINVOKE.delete_Histogram2D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Histogram2D(TimeTaggerBase tagger, int start_channel, int stop_channel_1, int stop_channel_2, long binwidth_1, long binwidth_2, int n_bins_1, int n_bins_2) : this(TTPINVOKE.new_Histogram2D(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), start_channel, stop_channel_1, stop_channel_2, binwidth_1, binwidth_2, n_bins_1, n_bins_2), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
