using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// <summary>
/// Counter measurement over a set of channels. It returns an index, total counts and owned data
/// objects.
/// </summary>
public partial class Counter : IteratorBase {

  public unsafe long[] getIndex() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.Counter_getIndex(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    long[] ret = new long[tmp.getSize(0)];
    fixed (long *pvalue = ret) {
      tmp.get(new global::System.IntPtr(pvalue));
    }
    tmp.Dispose();
    return ret;
  }

  /// <summary>
  /// Totals are unsigned 64-bit, so counts above long.MaxValue still fit.
  /// </summary>
  public unsafe ulong[] getDataTotalCounts() {
    ULongLongArray1 tmp = new ULongLongArray1(TTPINVOKE.Counter_getDataTotalCounts(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    ulong[] ret = new ulong[tmp.getSize(0)];
    fixed (ulong *pvalue = ret) {
      tmp.get(new global::System.IntPtr(pvalue));
    }
    tmp.Dispose();
    return ret;
  }

  /// <summary>
  /// This form calls a separate native entry point. It does not pass a remove value chosen on the
  /// managed side.
  /// </summary>
  public CounterData getDataObject() {
    CounterData ret = new CounterData(TTPINVOKE.Counter_getDataObject__SWIG_1(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
