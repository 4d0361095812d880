/*
 * Wraps a native frame-information object through TTPINVOKE. It offers getters for frame number,
 * validity and pixel position, array getters that copy native arrays into new managed arrays, and
 * read/write properties for the raw fields. Unlike the iterator wrappers it implements IDisposable
 * itself, with a finalizer as fallback. It deletes its native object only when it owns it. Every
 * native call is followed by the pending-exception check.
 */
namespace ElriVik.TimeTagger;

using System;
using System.Runtime.InteropServices;

public class FlimFrameInfo : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; cleared by swigRelease or by the first
  /// delete, so the object is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal FlimFrameInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FlimFrameInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(FlimFrameInfo obj) {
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
  /// Fallback for instances never disposed: Dispose(false) takes the same lock and deletes only if
  /// ownership is still held.
  /// </summary>
  ~FlimFrameInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // With the native object already released, the finalizer has nothing left to do, so it is
    // suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_FlimFrameInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int getFrameNumber() {
    int ret = TTPINVOKE.FlimFrameInfo_getFrameNumber(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = TTPINVOKE.FlimFrameInfo_isValid(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getPixelPosition() {
    uint ret = TTPINVOKE.FlimFrameInfo_getPixelPosition(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call returns an owning array object that the using block deletes on exit, even when
  /// the pending-exception check throws. Its size along dimension 0 sizes a new managed array,
  /// which is pinned with fixed so vec.get can copy straight into it through a raw pointer.
  /// Example: a size of 512 gives new float[512], pinned and filled. With a size of 0, fixed yields
  /// a zero pointer.
  /// </summary>
  public unsafe float[] getIntensities() {
    using (var vec = new FloatArray1(TTPINVOKE.FlimFrameInfo_getIntensities(swigCPtr), true)) 
    {
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      var arr = new float[vec.getSize(0)];
      fixed (float* result = arr) vec.get(new IntPtr(result));
      return arr;
    }
  }

  /// <summary>
  /// Same copy pattern as getIntensities, with 64-bit unsigned elements.
  /// </summary>
  public unsafe UInt64[] getSummedCounts() {
    using (var vec = new ULongLongArray1(TTPINVOKE.FlimFrameInfo_getSummedCounts(swigCPtr), true)) 
    {
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      var arr = new System.UInt64[vec.getSize(0)];
      fixed (System.UInt64* result = arr) vec.get(new IntPtr(result));
      return arr;
    }
  }

  /// <summary>
  /// Same copy pattern with 64-bit signed elements; getPixelEnds differs only in its native entry
  /// point.
  /// </summary>
  public unsafe long[] getPixelBegins() {
    using (var vec = new LongLongArray1(TTPINVOKE.FlimFrameInfo_getPixelBegins(swigCPtr), true)) 
    {
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      var arr = new long[vec.getSize(0)];
      fixed (long* result = arr) vec.get(new IntPtr(result));
      return arr;
    }
  }

  public unsafe long[] getPixelEnds() {
    using (var vec = new LongLongArray1(TTPINVOKE.FlimFrameInfo_getPixelEnds(swigCPtr), true)) 
    {
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      var arr = new long[vec.getSize(0)];
      fixed (long* result = arr) vec.get(new IntPtr(result));
      return arr;
    }
  }

  /// <summary>
  /// This property and the four that follow read or write the native field on every access. Nothing
  /// is cached in the wrapper, so a setter changes the native object itself.
  /// </summary>
  public uint pixels {
    set {
      TTPINVOKE.FlimFrameInfo_pixels_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } get {
      uint ret = TTPINVOKE.FlimFrameInfo_pixels_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint bins {
    set {
      TTPINVOKE.FlimFrameInfo_bins_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } get {
      uint ret = TTPINVOKE.FlimFrameInfo_bins_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int frame_number {
    set {
      TTPINVOKE.FlimFrameInfo_frame_number_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } get {
      int ret = TTPINVOKE.FlimFrameInfo_frame_number_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint pixel_position {
    set {
      TTPINVOKE.FlimFrameInfo_pixel_position_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } get {
      uint ret = TTPINVOKE.FlimFrameInfo_pixel_position_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool valid {
    set {
      TTPINVOKE.FlimFrameInfo_valid_set(swigCPtr, value);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    } get {
      bool ret = TTPINVOKE.FlimFrameInfo_valid_get(swigCPtr);
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
}
