/*
 * Gives PhaseNoiseData its internal wrapper constructor, which stores the native pointer and
 * ownership flag, and a public Dispose that also suppresses finalization.
 */
namespace ElriVik.TimeTagger {
  using System;
  
  /**
  Phase noise data object
  */
  public partial class PhaseNoiseData : IDisposable {

    internal PhaseNoiseData(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
