/*
 * Returns a wrapper's native handle to the caller, clearing ownership before Dispose so the native
 * memory stays alive.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

public partial class FrequencyStabilityData : IDisposable {

  internal static HandleRef swigRelease(FrequencyStabilityData obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // Null input yields a zero handle.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

}

}
