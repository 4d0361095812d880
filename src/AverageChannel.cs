/*
 * Wraps a native averaging channel object through interop: the public constructor creates and owns
 * it, getChannel queries it, and Dispose frees it.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

public class AverageChannel : IteratorBase {
	private HandleRef swigCPtr;

	/// <summary>
	/// The base class gets the upcast pointer, while this class keeps the original pointer for its
	/// own native calls.
	/// </summary>
	internal AverageChannel(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.AverageChannel_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	internal static HandleRef getCPtr(AverageChannel obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	protected override void Dispose(bool disposing) {
	  lock(this) {
	    if(swigCPtr.Handle != IntPtr.Zero) {
	      if(swigCMemOwn) {
	        // Ownership is cleared before the native delete and the handle zeroed after, so later
	        // Dispose calls skip both.
	        swigCMemOwn = false;
	        TTPINVOKE.delete_AverageChannel(swigCPtr);
	      }
	      swigCPtr = new HandleRef(null, IntPtr.Zero);
	    }
	    base.Dispose(disposing);
	  }
	}

  public AverageChannel(TimeTagger tagger, int input_channel, int[] combined_channels) : this(TTPINVOKE.new_AverageChannel(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel, IntVector.getCPtr(combined_channels)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getChannel() {
    int ret = TTPINVOKE.AverageChannel_getChannel(swigCPtr);
    // Native errors are queued as a pending exception and rethrown here before the result is
    // returned.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
