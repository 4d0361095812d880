/*
 * Reads the combiner's channel number through TTPINVOKE and throws any exception that call left
 * pending.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;

public partial class Combiner : IteratorBase {

  public int getChannel() {
    int ret = TTPINVOKE.Combiner_getChannel(swigCPtr);
  if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
