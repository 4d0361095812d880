using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// <summary>
/// Correlation histogram wrapper. It offers several constructor forms and three array getters.
/// </summary>
public class Correlation : IteratorBase {
  private HandleRef swigCPtr;

  internal Correlation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.Correlation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Correlation obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Correlation obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TTPINVOKE.delete_Correlation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The four constructors differ only in their trailing arguments. Each shorter form calls its own
  /// native constructor, so any omitted value is settled on the native side, not here.
  /// </summary>
  public Correlation(TimeTaggerBase tagger, int channel_1, int channel_2, long binwidth, int n_bins) : this(TTPINVOKE.new_Correlation__SWIG_0(tagger == null ? new HandleRef(null, global::System.IntPtr.Zero) : tagger.GetInterfaceCPtr(), channel_1, channel_2, binwidth, n_bins), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public Correlation(TimeTaggerBase tagger, int channel_1, int channel_2, long binwidth) : this(TTPINVOKE.new_Correlation__SWIG_1(tagger == null ? new HandleRef(null, global::System.IntPtr.Zero) : tagger.GetInterfaceCPtr(), channel_1, channel_2, binwidth), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public Correlation(TimeTaggerBase tagger, int channel_1, int channel_2) : this(TTPINVOKE.new_Correlation__SWIG_2(tagger == null ? new HandleRef(null, global::System.IntPtr.Zero) : tagger.GetInterfaceCPtr(), channel_1, channel_2), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the first channel is supplied here. Every other setting is left to that native
  /// constructor.
  /// </summary>
  public Correlation(TimeTaggerBase tagger, int channel_1) : this(TTPINVOKE.new_Correlation__SWIG_3(tagger == null ? new HandleRef(null, global::System.IntPtr.Zero) : tagger.GetInterfaceCPtr(), channel_1), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Histogram counts come back as 32-bit ints, while getIndex returns 64-bit values.
  /// </summary>
  public unsafe int[] getData() {
    IntArray1 tmp = new IntArray1(TTPINVOKE.Correlation_getData(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    int[] ret = new int[tmp.getSize(0)];
    fixed (int *pvalue = ret) {
      tmp.get(new global::System.IntPtr(pvalue));
    }
    tmp.Dispose();
    return ret;
  }

  /// <summary>
  /// Same pin-and-copy steps as getData, with double elements.
  /// </summary>
  public unsafe double[] getDataNormalized() {
    DoubleArray1 tmp = new DoubleArray1(TTPINVOKE.Correlation_getDataNormalized(swigCPtr), true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[tmp.getSize(0)];
    fixed (double *pvalue = ret) {
      tmp.get(new global::System.IntPtr(pvalue));
    }
    tmp.Dispose();
    return ret;
  }

  /// <summary>
  /// The index comes from its own native call. Its length is set by that call's array object, not
  /// by anything in getData.
  /// </summary>
  public unsafe long[] getIndex() {
    LongLongArray1 tmp = new LongLongArray1(TTPINVOKE.Correlation_getIndex(swigCPtr), true);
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
