using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// <summary>
/// Managed handle to a native measurement iterator. Every call forwards the stored pointer, so
/// nothing may be called after Dispose or swigRelease, because the pointer is zero by then.
/// </summary>
public class IteratorBase : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /**  the C++ exception */
  public class AbortError : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal AbortError(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    

    internal static HandleRef getCPtr(AbortError obj) {
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(AbortError obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, global::System.IntPtr.Zero);
      }
    }

    ~AbortError() {
      Dispose(false);
    }

    /**
     * \internal
     */
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /**
     * \internal
     */
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TTPINVOKE.delete_IteratorBase_AbortError(swigCPtr);
          }
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }
    /// <summary>
    /// Creates and owns a new native object. If the native constructor reported an error, the throw
    /// happens before the caller gets the wrapper.
    /// </summary>
    public AbortError(string what_arg) : this(TTPINVOKE.new_IteratorBase_AbortError(what_arg), true) {
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    }

  }
  internal IteratorBase(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Passing this wrapper as the HandleRef wrapper keeps it reachable for the length of each
    // native call. That stops the finalizer from freeing the object mid-call. cMemoryOwn decides
    // whether this wrapper deletes the native object when it is disposed.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
  /// managed exception being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(IteratorBase obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to the caller. This only works on a wrapper that owns its object,
  /// and afterwards the wrapper is disposed and holds a zero handle. A null argument yields a zero
  /// handle and leaves ownership unchanged.
  /// </summary>
  internal static HandleRef swigRelease(IteratorBase obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose skips the native delete but still zeroes
      // the handle. The returned pointer is then the only live reference, and whoever receives it
      // must delete it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, and frees the native object if this wrapper still
  /// owns it.
  /// </summary>
  ~IteratorBase() {
    Dispose(false);
  }

  /**
   * \internal
   */
  public void Dispose() {
    // The finalizer is suppressed only after the native side has been released, so an exception
    // thrown by the delete leaves the finalizer in place.
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /**
   * \internal
   */
  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from both seeing the same non-zero
    // handle. Without it the native object could be deleted twice.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose, or one that follows
          // swigRelease, never frees the object again.
          swigCMemOwn = false;
          TTPINVOKE.delete_IteratorBase(swigCPtr);
        }
        // The handle is zeroed even when the object is not owned, so later calls on a disposed
        // wrapper pass a null pointer.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /** Clear memory and reset to initial state
  Instructs the iterator to clear its internal memory, returning it
  to its initial state.
  */
  public void clear() {
    TTPINVOKE.IteratorBase_clear(swigCPtr);
    // A native failure is recorded, not thrown across the boundary, and it is raised here. The
    // check has to come straight after the call and before any result is used, or the error
    // surfaces in an unrelated later call.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /** Start the iterator
  This will start sampling data, and analyzing it in the way the object
  was initialized to. Use 'isRunning()' to check the current state, and
  'stop()' or 'wait_until_finished' to fall back into the non-running
  state.
  */
  public void start() {
    TTPINVOKE.IteratorBase_start(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /** Start the iterator for a given amount of time
   This will start sampling data and analyzing it in the way the object
   was initialized to. The iterator will be running at most the specified
   time unless it is stopped by user.
   Use 'is_running()' to check the current state, and
   'stop()' or 'wait_until_finished' to fall back into the non-running
   state.
  */
  public void startFor(long capture_duration, bool clear) {
    TTPINVOKE.IteratorBase_startFor__SWIG_0(swigCPtr, capture_duration, clear);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Omits the clear argument, so the native side chooses that behaviour.
  /// </summary>
  public void startFor(long capture_duration) {
    TTPINVOKE.IteratorBase_startFor__SWIG_1(swigCPtr, capture_duration);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /** Stops the iterator

  After this, the iterator is back in the non-running state. The internal
  memory is not cleared by this function, and thus, starting through
  'start()' will continue filling up the storage (just as if no pause
  has happened).

  If you want to \ref clear the memory prior to starting, you need to
  call `clear()` first.
  */
  public void stop() {
    TTPINVOKE.IteratorBase_stop(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /** Abort a running iterator

  This is the counterpart of `waitUntilFinished()`. However, calling
  `stop()` concurrently to `waitUntilFinished()` from two different
  threads should behave equivalently to calling `abort()`. That is, data
  acquisition is interrupted and the thread with the `waitUntilFinished()`
  call will throw `AbortError`.

  See also `stop()`, `clear()` and `waitUntilFinished()`.
  */
  public void abort() {
    // The waiting thread sees this as an exception rather than as a false result from
    // waitUntilFinished.
    TTPINVOKE.IteratorBase_abort(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /** Check whether the iterator is running
  Returns true if the iterator started through `start()` has not yet stopped, and
  false otherwise (i.e. after creation or after calling `stop()`).
  */
  public bool isRunning() {
    bool ret = TTPINVOKE.IteratorBase_isRunning(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** Wait until the iterator stopped
  This will wait until the iterator has reached the end of the data.

  Returns `true`, if the iterator has finished, or `false` if the
  timeout was hit. Raises `AbortError` if the thread is aborted via
  another thread calling `abort()`.
  */
  public bool waitUntilFinished(long timeout) {
    // A false result means the timeout ran out and the iterator may still be running. An abort
    // from another thread throws AbortError instead of returning.
    bool ret = TTPINVOKE.IteratorBase_waitUntilFinished__SWIG_0(swigCPtr, timeout);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Omits the timeout, so the native side chooses how long to wait.
  /// </summary>
  public bool waitUntilFinished() {
    bool ret = TTPINVOKE.IteratorBase_waitUntilFinished__SWIG_1(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** Returns the capture duration that the iterator was initialized with. */
  public long getCaptureDuration() {
    long ret = TTPINVOKE.IteratorBase_getCaptureDuration(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** Returns a string representation of the construction arguments. */
  public string getConfiguration() {
    string ret = TTPINVOKE.IteratorBase_getConfiguration(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
