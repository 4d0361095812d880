namespace ElriVik.TimeTagger {
  using System;

  /// <summary>
  /// Wrapper for a native phase-noise measurement. It keeps its own handle to the derived native
  /// object, and the base holds the upcast one.
  /// </summary>
  public class PhaseNoise : IteratorBase {
      private System.Runtime.InteropServices.HandleRef swigCPtr;

      internal PhaseNoise(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.PhaseNoise_SWIGUpcast(cPtr), cMemoryOwn) {
          // HandleRef keeps this wrapper reachable for the length of each native call, so
          // finalization cannot free the object mid-call.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      internal static System.Runtime.InteropServices.HandleRef getCPtr(PhaseNoise obj) {
          return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Hands ownership to the caller and throws if this wrapper does not own the object. The
      /// wrapper is disposed, so only the returned handle still refers to the object.
      /// </summary>
      internal new static System.Runtime.InteropServices.HandleRef swigRelease(PhaseNoise obj) {
          if (obj != null) {
              if (!obj.swigCMemOwn)
                  throw new ApplicationException("Cannot release ownership as memory is not owned");
              System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
              obj.swigCMemOwn = false;
              obj.Dispose();
              return ptr;
          } else {
              return new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
          }
      }

      protected override void Dispose(bool disposing) {

        // The flag is cleared before the delete, so a repeated Dispose skips it. base.Dispose runs
        // only after this handle is zeroed.
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              TTPINVOKE.delete_PhaseNoise(swigCPtr);
            }
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
          }
          base.Dispose(disposing);
        }
      }

      /// <summary>
      /// A null tagger is passed as a zero handle. Native errors are queued rather than thrown
      /// across the boundary, and the check below rethrows them.
      /// </summary>
      public PhaseNoise(TimeTaggerBase tagger, int channel, int samples_per_octave) : this(TTPINVOKE.new_PhaseNoise__SWIG_0((tagger == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), channel, samples_per_octave), true) {
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      }

      public PhaseNoise(TimeTaggerBase tagger, int channel) : this(TTPINVOKE.new_PhaseNoise__SWIG_1((tagger == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), channel), true) {
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The returned data object owns its native memory, so dispose it when done.
      /// </summary>
      public PhaseNoiseData getDataObject() {
        PhaseNoiseData ret = new PhaseNoiseData(TTPINVOKE.PhaseNoise_getDataObject(swigCPtr), true);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
}
