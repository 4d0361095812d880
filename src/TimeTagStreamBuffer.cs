/*
 * Exposes one native time-tag stream buffer to .NET: each get method copies one native column of
 * per-tag data into a new managed array, and the properties read or write scalar native fields on
 * every access. Every call goes through the handle in swigCPtr and then rethrows any exception the
 * native side queued, so a native error surfaces as a managed exception right after the call. The
 * native object is freed once, by Dispose or the finalizer, and only while this proxy owns it.
 * swigRelease instead hands that ownership to the caller.
 */
namespace ElriVik.TimeTagger
{
    using System;
    using System.Runtime.InteropServices;

    public class TimeTagStreamBuffer : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// True when disposing this proxy must delete the native object; false for borrowed
        /// pointers or after ownership was released.
        /// </summary>
        protected bool swigCMemOwn;

        internal TimeTagStreamBuffer(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(TimeTagStreamBuffer obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        internal static HandleRef swigRelease(TimeTagStreamBuffer obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                // The handle is captured before Dispose because Dispose replaces swigCPtr with a
                // null handle; clearing the flag first makes Dispose skip the native delete, so
                // the caller receives a live pointer it now owns.
                HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        ~TimeTagStreamBuffer() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock keeps an explicit Dispose and the finalizer from both passing the ownership
            // check and deleting the native object twice.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
                    swigCMemOwn = false;
                    TTPINVOKE.delete_TimeTagStreamBuffer(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

		public long[] getTimestamps() {
			// The wrapper is created as owner, so leaving the using block frees the temporary
			// native array once its contents have been copied.
			using(var array = new LongLongArray1(TTPINVOKE.TimeTagStreamBuffer_getTimestamps(swigCPtr), true))
			{
				// Checked before the size is read, so a native failure is thrown before the
				// returned array is used.
				if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
				unsafe
				{
					long[] arr = new long[array.getSize(0)];
					// Pinning stops the garbage collector from moving arr while native code writes
					// into it; for example, a size of 3 gives a three-element array filled by one
					// bulk copy. For a size of 0 the fixed pointer is null, so get receives
					// IntPtr.Zero.
					fixed (long* buf = arr)
					{
						array.get(new IntPtr(buf));
					}
					return arr;
				}
			}
		}

		public int[] getChannels() {
			using(var array = new IntArray1(TTPINVOKE.TimeTagStreamBuffer_getChannels(swigCPtr), true))
			{
				if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
				unsafe
				{
					int[] arr = new int[array.getSize(0)];
					fixed (int* buf = arr)
					{
						array.get(new IntPtr(buf));
					}
					return arr;
				}
			}
		}

		public byte[] getOverflows() {
			using(var array = new UCharArray1(TTPINVOKE.TimeTagStreamBuffer_getOverflows(swigCPtr), true))
			{
				if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
				unsafe
				{
					byte[] arr = new byte[array.getSize(0)];
					fixed (byte* buf = arr)
					{
						array.get(new IntPtr(buf));
					}
					return arr;
				}
			}
		}

		public byte[] getEventTypes() {
			using(var array = new UCharArray1(TTPINVOKE.TimeTagStreamBuffer_getEventTypes(swigCPtr), true))
			{
				if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
				unsafe
				{
					byte[] arr = new byte[array.getSize(0)];
					fixed (byte* buf = arr)
					{
						array.get(new IntPtr(buf));
					}
					return arr;
				}
			}
		}

		public ushort[] getMissedEvents() {
			using(var array = new UShortArray1(TTPINVOKE.TimeTagStreamBuffer_getMissedEvents(swigCPtr), true))
			{
				if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
				unsafe
				{
					ushort[] arr = new ushort[array.getSize(0)];
					fixed (ushort* buf = arr)
					{
						array.get(new IntPtr(buf));
					}
					return arr;
				}
			}
		}

    /// <summary>
    /// Nothing is cached on the managed side, so every get and set here is a fresh native call.
    /// </summary>
    public ulong size {
      set {
        TTPINVOKE.TimeTagStreamBuffer_size_set(swigCPtr, value);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        ulong ret = TTPINVOKE.TimeTagStreamBuffer_size_get(swigCPtr);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool hasOverflows { 
      set {
        TTPINVOKE.TimeTagStreamBuffer_hasOverflows_set(swigCPtr, value);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = TTPINVOKE.TimeTagStreamBuffer_hasOverflows_get(swigCPtr);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public long tStart { 
      set {
        TTPINVOKE.TimeTagStreamBuffer_tStart_set(swigCPtr, value);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        long ret = TTPINVOKE.TimeTagStreamBuffer_tStart_get(swigCPtr);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public long tGetData { 
      set {
        TTPINVOKE.TimeTagStreamBuffer_tGetData_set(swigCPtr, value);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        long ret = TTPINVOKE.TimeTagStreamBuffer_tGetData_get(swigCPtr);
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

  }
}
