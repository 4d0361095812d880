/*
 * Hands an OverflowInjector's native handle to the caller, clearing the ownership flag before
 * disposing the wrapper; a null wrapper yields an empty handle.
 */
namespace ElriVik.TimeTagger
{

using System;
using System.Runtime.InteropServices;

public partial class OverflowInjector : IteratorBase {

  internal static HandleRef swigRelease(OverflowInjector obj) {
    if (obj != null) {
      // Only a wrapper that owns its memory can give the handle away.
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

}

}
