/*
 * Adds to TimeDifferencesND an overload taking a ulong array, cast to ULongLongVector, whose
 * handle goes to TTPINVOKE; pending native exceptions are rethrown.
 */
using System;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

public partial class TimeDifferencesND : IteratorBase {

  public void setMaxRollovers(ulong[] max_rollovers)
  {
    TTPINVOKE.TimeDifferencesND_setMaxRollovers(swigCPtr, ULongLongVector.getCPtr((ULongLongVector)max_rollovers));
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
