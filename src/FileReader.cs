/*
 * Wraps a native file-reader object behind a HandleRef so managed code can open one or several
 * files, read events in batches and query metadata. The public constructors create the native
 * object and take ownership of it. Each method passes the handle to TTPINVOKE and then rethrows
 * any error the native side left pending. Dispose or the finalizer deletes an owned native object
 * exactly once.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {
public class FileReader : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; it is cleared before deletion so
  /// deletion cannot repeat.
  /// </summary>
  protected bool swigCMemOwn;

  internal FileReader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FileReader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the caller ownership: clearing the flag first makes Dispose zero this wrapper's handle
  /// without deleting, so the returned pointer stays live; it throws if nothing is owned.
  /// </summary>
  internal static HandleRef swigRelease(FileReader obj) {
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

  ~FileReader() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and zero-handle check make repeated or concurrent calls do nothing after the first.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_FileReader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public FileReader(string[] filenames) : this(TTPINVOKE.new_FileReader__SWIG_0(StringVector.getCPtr((StringVector)filenames)), true) {
    // Native errors are recorded as pending during the call and surface here as managed
    // exceptions.
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public FileReader(string filename) : this(TTPINVOKE.new_FileReader__SWIG_1(filename), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public TimeTagStreamBuffer getData(ulong n_events) {
    // Passing true makes the returned buffer own its native data, so disposing it frees that data.
    TimeTagStreamBuffer ret = new TimeTagStreamBuffer(TTPINVOKE.FileReader_getData(swigCPtr, n_events), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasData() {
    bool ret = TTPINVOKE.FileReader_hasData(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getConfiguration() {
    string ret = TTPINVOKE.FileReader_getConfiguration(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int[] getChannelList() {
    IntVector ret = new IntVector(TTPINVOKE.FileReader_getChannelList(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (int[])ret;
  }

  public string getLastMarker() {
    string ret = TTPINVOKE.FileReader_getLastMarker(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
