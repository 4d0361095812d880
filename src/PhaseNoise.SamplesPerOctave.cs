/*
 * Adds a PhaseNoise constructor that builds an owned native object for one tagger channel, passing
 * a null tagger as a zero handle.
 */
namespace ElriVik.TimeTagger {
  using System;

  public partial class PhaseNoise : IteratorBase {

      public PhaseNoise(TimeTaggerBase tagger, int channel, int samples_per_octave) : this(TTPINVOKE.new_PhaseNoise__SWIG_0((tagger == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), channel, samples_per_octave), true) {
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      }
    }
}
