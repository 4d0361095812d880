namespace ElriVik.TimeTagger {
  using System;
  using System.Runtime.InteropServices;

  /**
  Monitoring stream timestamps from reference and input sources.
  */
  public class PulsePerSecondMonitor : IteratorBase {
      private System.Runtime.InteropServices.HandleRef swigCPtr;

      /// <summary>
      /// Monitors input channels against a reference channel. The base gets the upcast pointer, and
      /// this class keeps the derived one.
      /// </summary>
      internal PulsePerSecondMonitor(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.PulsePerSecondMonitor_SWIGUpcast(cPtr), cMemoryOwn) {
          swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      internal static System.Runtime.InteropServices.HandleRef getCPtr(PulsePerSecondMonitor obj) {
          return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      internal new static System.Runtime.InteropServices.HandleRef swigRelease(PulsePerSecondMonitor obj) {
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

        lock(this) {
          // Runs under the lock so concurrent Dispose calls cannot delete the native object twice.
          if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              TTPINVOKE.delete_PulsePerSecondMonitor(swigCPtr);
            }
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
          }
          base.Dispose(disposing);
        }
      }

      /// <summary>
      /// signal_channels is converted through IntVector.getCPtr before the call. A null tagger
      /// becomes a zero handle, and queued native errors are rethrown after construction.
      /// </summary>
      public PulsePerSecondMonitor(TimeTaggerBase tagger, int reference_channel, int[] signal_channels, string filename, long period) : this(TTPINVOKE.new_PulsePerSecondMonitor__SWIG_0((tagger == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), reference_channel, IntVector.getCPtr(signal_channels), filename, period), true) {
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Overloads without filename or period leave those values to the native overloads.
      /// </summary>
      public PulsePerSecondMonitor(TimeTaggerBase tagger, int reference_channel, int[] signal_channels, string filename) : this(TTPINVOKE.new_PulsePerSecondMonitor__SWIG_1((tagger == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), reference_channel, IntVector.getCPtr(signal_channels), filename), true) {
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      }

      public PulsePerSecondMonitor(TimeTaggerBase tagger, int reference_channel, int[] signal_channels) : this(TTPINVOKE.new_PulsePerSecondMonitor__SWIG_2((tagger == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), reference_channel, IntVector.getCPtr(signal_channels)), true) {
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// remove is passed straight to the native call. The returned object owns its native memory,
      /// so dispose it.
      /// </summary>
      public PulsePerSecondData getDataObject(bool remove) {
        PulsePerSecondData ret = new PulsePerSecondData(TTPINVOKE.PulsePerSecondMonitor_getDataObject__SWIG_0(swigCPtr, remove), true);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Leaves remove to the native overload.
      /// </summary>
      public PulsePerSecondData getDataObject() {
        PulsePerSecondData ret = new PulsePerSecondData(TTPINVOKE.PulsePerSecondMonitor_getDataObject__SWIG_1(swigCPtr), true);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
}
