/*
 * Wraps a native file-writer object through TTPINVOKE. The public constructor creates it from a
 * tagger, a file name and a channel list, and the other methods forward to native entry points
 * using the stored handle. After every native call the wrapper checks the pending-exception slot
 * and rethrows, so native failures surface as managed exceptions once the call returns. Ownership
 * of the native object is tracked by the inherited flag and ends either in Dispose or in
 * swigRelease.
 */
namespace ElriVik.TimeTagger;

using System;
using System.Runtime.InteropServices;

public class FileWriter : IteratorBase {
  /// <summary>
  /// Handle for FileWriter-specific calls; the base class receives the upcast pointer instead.
  /// </summary>
  private HandleRef swigCPtr;

  internal FileWriter(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.FileWriter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FileWriter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose, so the native object is not
  /// deleted and only this wrapper's handle is zeroed; the old handle is then returned. Throws when
  /// the wrapper never owned the object.
  /// </summary>
  internal static HandleRef swigRelease(FileWriter obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the delete and zeroing the handle afterwards turn a second call
        // into a no-op at this level; base.Dispose still runs afterwards to clear the base handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_FileWriter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null tagger is passed on as a zero handle, and channels is converted to an IntVector whose
  /// handle goes to the native constructor.
  /// </summary>
  public FileWriter(TimeTaggerBase tagger, string filename, int[] channels) : this(TTPINVOKE.new_FileWriter(tagger == null ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), filename, IntVector.getCPtr((IntVector)channels)), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void split(string new_filename) {
    TTPINVOKE.FileWriter_split__SWIG_0(swigCPtr, new_filename);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void split() {
    TTPINVOKE.FileWriter_split__SWIG_1(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaxFileSize(ulong max_file_size) {
    TTPINVOKE.FileWriter_setMaxFileSize(swigCPtr, max_file_size);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getMaxFileSize() {
    ulong ret = TTPINVOKE.FileWriter_getMaxFileSize(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getTotalEvents() {
    ulong ret = TTPINVOKE.FileWriter_getTotalEvents(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getTotalSize() {
    ulong ret = TTPINVOKE.FileWriter_getTotalSize(swigCPtr);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMarker(string marker) {
    TTPINVOKE.FileWriter_setMarker(swigCPtr, marker);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }
}
