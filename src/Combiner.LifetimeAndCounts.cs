/*
 * Wraps native measurement objects of a time-stamping device so managed code can create them, read
 * their results and free them. Each wrapper holds a HandleRef to its native object. Constructors
 * call a native factory, take ownership, then rethrow any exception the native layer recorded.
 * Array getters receive a native array object, copy it into a pinned managed array and dispose the
 * native one. Dispose deletes the native object only while the wrapper owns it, and swigRelease
 * hands that ownership to the caller instead.
 */
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// <summary>
/// Combiner measurement wrapper. Besides the pointer given to its base, it keeps its own handle to
/// the native object, and every getter here reads through that handle.
/// </summary>
public partial class Combiner : IteratorBase {
  /// <summary>
  /// Handle to the native Combiner, separate from the upcast pointer the base receives. Dispose
  /// sets it to zero, and any later getter then passes a zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is given the pointer converted to its own type, while this class keeps the original,
  /// and both receive the same ownership flag. Wrapping the pointer together with this object keeps
  /// the wrapper reachable for the length of each native call that takes the HandleRef.
  /// </summary>
  internal Combiner(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Combiner_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a Combiner to native code. A null wrapper becomes a zero handle
  /// instead of throwing a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(Combiner obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership so native code can take over the object. It returns the raw handle and
  /// leaves the wrapper disposed without deleting the native object. A null argument returns a zero
  /// handle. An unowned wrapper throws, because its memory is not its to hand over.
  /// </summary>
  internal static HandleRef swigRelease(Combiner obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag must be cleared before Dispose runs, otherwise Dispose would delete the native
      // object that is being handed out.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs under a lock on the wrapper, so two concurrent Dispose calls cannot both reach the
  /// delete. The ownership flag is cleared before the native delete, so a second call skips
  /// deletion. The handle is then set to zero, which turns later calls at this level into no-ops.
  /// base.Dispose runs on every call, even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // A wrapper that does not own its object only forgets the handle. The native object stays
        // alive for whoever owns it.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_Combiner(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // The flag cleared above is the inherited one, so the base's Dispose sees the object as no
      // longer owned.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null tagger reaches the native constructor as a zero handle instead of failing here. The
  /// channel array is turned into the native vector type through an explicit cast. The new wrapper
  /// owns the native object, so disposing it deletes the combiner.
  /// </summary>
  public Combiner(TimeTaggerBase tagger, int[] channels) : this(TTPINVOKE.new_Combiner(tagger == null ? new HandleRef(null, global::System.IntPtr.Zero) : tagger.GetInterfaceCPtr(), IntVector.getCPtr((IntVector)channels)), true) {
    // Native errors are not raised across the P/Invoke boundary. They are stored as pending and
    // rethrown here, after the wrapper object has already been built.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result arrives as a native one-dimensional array object owned by tmp. Its length sizes a
  /// managed array, which is pinned so tmp.get can write to its address without the garbage
  /// collector moving it. Then tmp is disposed, which frees the native buffer. For example, a size
  /// of 3 yields a three-element long array filled from the native data. For size 0 the fixed
  /// pointer is null, so get receives IntPtr.Zero.
  /// </summary>
  public unsafe long[] getChannelCounts() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.Combiner_getChannelCounts(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    // Dimension 0 is the only dimension of this one-dimensional array object.
    long[] ret = new long[tmp.getSize(0)];
    fixed (long *pvalue = ret) {
      tmp.get(new global::System.IntPtr(pvalue));
    }
    // Frees the native copy. The returned managed array holds its own values and stays valid.
    tmp.Dispose();
    return ret;
  }

  /// <summary>
  /// Uses the same copy-out steps as getChannelCounts, this time on the combiner's data array.
  /// </summary>
  public unsafe long[] getData() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.Combiner_getData(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[tmp.getSize(0)];
    fixed (long *pvalue = ret) {
      tmp.get(new global::System.IntPtr(pvalue));
    }
    tmp.Dispose();
    return ret;
  }

}

}
