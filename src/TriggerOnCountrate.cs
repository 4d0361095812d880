/*
 * Wraps a native countrate trigger as a managed IteratorBase: construction creates the native
 * object through the given tagger's interface handle, and every query forwards to it and rethrows
 * any pending native exception. The class keeps its own handle for the calls declared here, while
 * the base class gets an upcast handle. Both share the base's ownership flag, so the native object
 * is deleted once, through the derived delete.
 */
namespace ElriVik.TimeTagger
{
    using System;
    using System.Runtime.InteropServices;

    public class TriggerOnCountrate : IteratorBase {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base receives the upcast pointer so IteratorBase members operate on the base view,
        /// while swigCPtr keeps the original pointer for the calls declared here.
        /// </summary>
        internal TriggerOnCountrate(IntPtr cPtr, bool cMemoryOwn) : base(TTPINVOKE.TriggerOnCountrate_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(TriggerOnCountrate obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        internal static HandleRef swigRelease(TriggerOnCountrate obj) {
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
                // swigCMemOwn is the base's flag; clearing it before base.Dispose runs stops the
                // base from deleting the same native object a second time.
                if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
                    swigCMemOwn = false;
                    TTPINVOKE.delete_TriggerOnCountrate(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// A null tagger is passed to native code as a null handle. The chained constructor has
        /// already wrapped the returned pointer as owner by the time the pending exception is
        /// checked.
        /// </summary>
        public TriggerOnCountrate(TimeTaggerBase tagger, int input_channel, double reference_countrate, double hysteresis, long time_window) : this(TTPINVOKE.new_TriggerOnCountrate((tagger == null) ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr(), input_channel, reference_countrate, hysteresis, time_window), true) {
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

        public int getChannelAbove() {
            int ret = TTPINVOKE.TriggerOnCountrate_getChannelAbove(swigCPtr);
            if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int getChannelBelow() {
            int ret = TTPINVOKE.TriggerOnCountrate_getChannelBelow(swigCPtr);
            if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int[] getChannels() {
            using(IntVector retValue = new IntVector(TTPINVOKE.TriggerOnCountrate_getChannels(swigCPtr), true))
            {
                if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
                // The explicit cast copies the native vector into a new int[] before the using
                // block disposes the temporary vector.
                return (int[]) retValue;
            }
        }

        public double getCurrentCountrate() {
            double ret = TTPINVOKE.TriggerOnCountrate_getCurrentCountrate(swigCPtr);
            if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool injectCurrentState() {
            bool ret = TTPINVOKE.TriggerOnCountrate_injectCurrentState(swigCPtr);
            if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool isAbove() {
            bool ret = TTPINVOKE.TriggerOnCountrate_isAbove(swigCPtr);
            if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool isBelow() {
            bool ret = TTPINVOKE.TriggerOnCountrate_isBelow(swigCPtr);
            if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
