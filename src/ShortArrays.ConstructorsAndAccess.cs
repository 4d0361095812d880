namespace ElriVik.TimeTagger {
    using System;
    using System.Runtime.InteropServices;

/// <summary>
/// Internal wrapper for a native array of short integers; callers size a buffer with getSize or
/// getLength, pin it, and pass it to get, which copies the elements.
/// </summary>
partial class ShortArray1 : IDisposable {

  /// <summary>
  /// Builds a new, owned native array; its contents and size are set by native code.
  /// </summary>
  public ShortArray1() : this(TTPINVOKE.new_ShortArray1(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dim selects which dimension to report; the other wrappers in this file size their output from
  /// dimension 0 of a one-dimensional array.
  /// </summary>
  public ulong getSize(int dim) {
    ulong ret = TTPINVOKE.ShortArray1_getSize(swigCPtr, dim);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Two-dimensional counterpart of ShortArray1, with the same ownership and disposal rules and
/// per-dimension sizes from getSize.
/// </summary>
partial class ShortArray2 : IDisposable {

  /// <summary>
  /// Creates a new native array owned by this wrapper, which deletes it in Dispose or in the
  /// finalizer.
  /// </summary>
  public ShortArray2() : this(TTPINVOKE.new_ShortArray2(), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As in ShortArray1, the destination must be pinned and must already be allocated to the full
  /// element count before this call, since no size is passed.
  /// </summary>
  public void get(IntPtr fixed_output) {
    TTPINVOKE.ShortArray2_get(swigCPtr, fixed_output);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
