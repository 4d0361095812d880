namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wrapper over a native object that merges the listed channels and keeps a count per input.
/// </summary>
public class Combiner : IteratorBase {
  private HandleRef swigCPtr;

  internal Combiner(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Combiner_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Combiner obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Combiner obj) {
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
  /// Deletes through its own pointer, then clears ownership so the base Dispose only forgets its
  /// upcast pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_Combiner(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null tagger is passed as a zero handle. The channel array is copied into a native IntVector.
  /// </summary>
  public Combiner(TimeTaggerBase tagger, int[] channels) : this(TTPINVOKE.new_Combiner(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)channels)), true) {
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the native counts into a managed array sized from dimension 0, then disposes the native
  /// copy at once.
  /// </summary>
  public long[] getChannelCounts() {
    LongLongArray1 ret = new LongLongArray1(TTPINVOKE.Combiner_getChannelCounts(swigCPtr), true);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] tmp = new long[ret.getSize(0)];
    // The fixed statement pins the array so native code can write into it while the GC cannot move
    // it. With zero entries the pinned pointer is null.
    unsafe { fixed(long* tmpPtr = tmp) { ret.get((IntPtr)tmpPtr); } }
    ret.Dispose(); return tmp;
  }

  /// <summary>
  /// Uses the same copy-and-dispose pattern as getChannelCounts.
  /// </summary>
  public long[] getData() {
    LongLongArray1 ret = new LongLongArray1(TTPINVOKE.Combiner_getData(swigCPtr), true);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] tmp = new long[ret.getSize(0)];
    unsafe { fixed(long* tmpPtr = tmp) { ret.get((IntPtr)tmpPtr); } }
    ret.Dispose(); return tmp;
  }

  /// <summary>
  /// Returns the channel number that the native object reports for the merged output.
  /// </summary>
  public int getChannel() {
    int ret = TTPINVOKE.Combiner_getChannel(swigCPtr);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
