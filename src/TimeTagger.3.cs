namespace ElriVik.TimeTagger
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wraps a native buffer of time tags. The native object is deleted on Dispose or finalization
    /// only while swigCMemOwn is true. Each array getter returns a new managed copy, so the arrays
    /// stay valid after this wrapper is disposed.
    /// </summary>
    public class TimeTagStreamBuffer : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal TimeTagStreamBuffer(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(TimeTagStreamBuffer obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Hands the native pointer to a new owner. The flag is cleared before Dispose so that
        /// Dispose drops the pointer without deleting the object. Calling this on a non-owning
        /// wrapper throws, and a null wrapper yields a zero handle.
        /// </summary>
        internal static HandleRef swigRelease(TimeTagStreamBuffer obj) {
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

        ~TimeTagStreamBuffer() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The lock makes concurrent Dispose calls and the finalizer run this block one at a time.
        /// Clearing the flag before the delete means a second call never deletes twice. The handle
        /// is always zeroed, so any later member call passes a zero handle to native code.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
                    swigCMemOwn = false;
                    TTPINVOKE.delete_TimeTagStreamBuffer(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

		public long[] getTimestamps() {
			// The temporary native array is created as owned and is disposed by the using block
			// once its contents have been copied out.
			using(var array = new LongLongArray1(TTPINVOKE.TimeTagStreamBuffer_getTimestamps(swigCPtr), true))
			{
				// A native error is recorded during the call and only rethrown here. This check
				// must come right after the native call and before the result is used. It runs
				// before getSize, so a failed call never sizes or copies the result.
				if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
				unsafe
				{
					long[] arr = new long[array.getSize(0)];
					// fixed pins the array so the native copy can write into it without the
					// garbage collector moving it. For a zero-length result, fixed yields a null
					// pointer, so get receives IntPtr.Zero.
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
    /// Each setter writes straight into the native buffer object, and each getter reads it again on
    /// every access, so values are never cached here.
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
namespace ElriVik.TimeTagger
{
    using System;
    using System.Runtime.InteropServices;

    public class TriggerOnCountrate : IteratorBase {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base wrapper gets the upcast pointer and this class keeps the derived one. Both
        /// share the single swigCMemOwn flag passed in here.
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

        /// <summary>
        /// The native object is deleted here through the derived pointer, and the shared flag is
        /// cleared first. When base.Dispose then runs, it finds the flag false and deletes nothing,
        /// so the object is freed exactly once. Keep the clear, the delete and the base call in
        /// this order.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
                    swigCMemOwn = false;
                    TTPINVOKE.delete_TriggerOnCountrate(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// A null tagger is passed on as a zero handle. The wrapper takes ownership as soon as the
        /// native constructor returns, before the pending-exception check.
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
            // The native vector is owned by this wrapper and freed by the using block. It is
            // converted to int[] first, so the returned array does not depend on it.
            using(IntVector retValue = new IntVector(TTPINVOKE.TriggerOnCountrate_getChannels(swigCPtr), true))
            {
                if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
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
namespace ElriVik.TimeTagger
{
    using System;
    using System.Runtime.InteropServices;

    public class TT {
    
    /// <summary>
    /// 
    /// Add your own callback to the logger events. The callback function
    /// will be called every time event is triggered.
    /// 
    /// </summary>
    public static event TimeTaggerLogger logEvent
{
	// A null handler is ignored. The first subscriber creates the bridge, and its constructor
	// enables native logging. Later subscribers only join the invocation list.
	add
	{
		
		/* you can't subscribe a event with a null value */
		if(value == null){
			return;
		}
		else{
			/* add it to the event store */
			_logEvent += value;
            if (logger == null) {
                logger = new CsharpLogger();
            }
		}

	}
	remove
	{
		
		_logEvent -= value;

        /* if the event store has no event subscriptions left we remove the logger: */
        if((_logEvent?.GetInvocationList().Length ?? 0) == 0)
		{
			removeAllLogger();
		}

	}
}
    
    private static event TimeTaggerLogger _logEvent;

    private static CsharpLogger logger = null;

        public delegate void TimeTaggerLogger(int level, string message);

    
  /// <summary>
  /// 
  /// Adds a callback to the logger events to compensate the magic method
  /// substitution implemented in the wrapper class.
  /// If a callback is allready added to the logger events, the given
  /// callback will be added without replacing the existing logger function.
  /// 
  /// <para> Example:
  /// TT.addLogger(aFunction);
  /// TT.logEvent += aFunction; // will result in no action since aFunction
  ///                           // was added alreay
  /// TT.logEvent += anotherFunction // will result in both functions called
  /// </para>
  /// </summary>
  /// <param name="handler"> a callback that gets called on events of the logger</param>
  public static void addLogger(TimeTaggerLogger handler) {
    logEvent += handler;
  }
    
  /// <summary>
  /// 
  /// Replace the callback to the logger events to compensate the magic method
  /// substitution implemented in the wrapper class.
  /// If a callback is allready added to the logger events, setLogger will replace
  /// it by the given callback. If hanlder is null, the callback will be removed.
  /// 
  /// <para> Example:
  /// TT.addLogger(aFunction);
  /// TT.logEvent += anotherFunction;
  /// </para> 
  /// 
  /// <para>Each call to setLogger will replace all loggers:</para>
  /// --> TT.setLogger(anotherFunction) // will result in only logging functions 
  /// called from anotherFunction.
  /// 
  /// <para>Setting handler to null will remove all loggers:</para>
  /// --> TT.setLogger(null) // the logger will be disabled
  /// </summary>
  /// <param name="handler">function to be used as logger callback for log messages, or null to remove</param>
  public static void setLogger(TimeTaggerLogger handler) {
    if(handler == null) {
      removeAllLogger();
      return;
    }    

    // Only the subscriber list is cleared here; the bridge object stays alive. The add below then
    // finds it non-null and reuses it rather than creating and enabling a second one.
    _logEvent = null;
    
    logEvent += handler;
  }

  /// <summary>
  /// 
  /// Removes the Loggers from the logger events to compensate the magic method
  /// substitution implemented in the wrapper class.
  /// 
  /// <para> Example:
  /// TT.addLogger(aFunction);
  /// TT.logEvent += anotherFunction;
  /// // usage of the logger
  /// TT.removeAllLogger();
  /// // no loggers active any more
  /// </para>
  /// </summary>
  public static void removeAllLogger() {
    // The subscriber list is cleared before the bridge is disposed. A message that arrives in
    // between is dropped, because Log checks _logEvent for null.
    _logEvent = null;
    if (logger != null) {
        logger.Dispose();
        logger = null;
    }
  }

  /// <summary>
  /// This is the bridge between native log callbacks and _logEvent. At most one instance exists,
  /// held in logger, and it forwards every message with its level unchanged to all subscribers.
  /// </summary>
  private class CsharpLogger : CustomLogger {
    public CsharpLogger() {
      this.enable();
    }

    public override void Log(int level, string message) {
      // Run over all logger:
      if (_logEvent != null){
        _logEvent(level, message);
      }
    }
  }
  
  /// <summary>
  /// Reports whether the bridge exists, not how many handlers are subscribed.
  /// </summary>
  public static bool hasLogger() {
    return (logger != null);
  }

  /// <summary>
  /// This value is read once, when the TT type is first used. An exception thrown here reaches the
  /// caller wrapped in a TypeInitializationException.
  /// </summary>
  public readonly static string PRI_STR = TTPINVOKE.PRI_STR_get();

  /// <summary>
  /// 
  /// Frees a Time Tagger. The object must not be used afterwards. Calling this method is not strictly necessary since the Time Tagger is freed automatically by the garbage collector.
  /// 
  /// </summary>
  [Obsolete("This method is obsolete. Wrap inside a 'using' block or Call 'Dispose' instead.")]
  public static bool freeTimeTagger(TimeTaggerBase tagger) {
    // Prints this warning on every call. A null tagger throws a NullReferenceException before true
    // is returned.
    System.Console.WriteLine("Warning: freeTimeTagger(tagger) of the .NET wrapper is deprecated. Please use tagger.Dispose() instead.");
    tagger.Dispose();
    return true;
  }

  public static string getVersion() {
    string ret = TTPINVOKE.getVersion();
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string getCompilerVersion() {
    string ret = TTPINVOKE.getCompilerVersion();
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static long getCompilationTimestamp() {
    long ret = TTPINVOKE.getCompilationTimestamp();
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This value is queried from the native library on every read, not cached.
  /// </summary>
  public static int CHANNEL_UNUSED {
    get {
      int ret = TTPINVOKE.CHANNEL_UNUSED_get();
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The native int is cast without a range check. A value that matches no ChannelEdge member keeps
  /// its number.
  /// </summary>
  public static ChannelEdge TT_CHANNEL_RISING_AND_FALLING_EDGES {
    get {
      int ret = TTPINVOKE.TT_CHANNEL_RISING_AND_FALLING_EDGES_get();
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return (ChannelEdge)ret;
    } 
  }

  public static ChannelEdge TT_CHANNEL_RISING_EDGES {
    get {
      int ret = TTPINVOKE.TT_CHANNEL_RISING_EDGES_get();
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return (ChannelEdge)ret;
    } 
  }

  public static ChannelEdge TT_CHANNEL_FALLING_EDGES {
    get {
      int ret = TTPINVOKE.TT_CHANNEL_FALLING_EDGES_get();
      if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
      return (ChannelEdge)ret;
    } 
  }

  /// <summary>
  /// A zero native pointer returns null instead of throwing, unless the native side also recorded
  /// an exception. The returned wrapper owns the device and frees it on Dispose.
  /// </summary>
  public static TimeTagger createTimeTagger(string serial, Resolution resolution) {
    IntPtr cPtr = TTPINVOKE.createTimeTagger__SWIG_0(serial, (int)resolution);
    TimeTaggerSwigImpl ret = (cPtr == IntPtr.Zero) ? null : new TimeTaggerSwigImpl(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TimeTagger createTimeTagger(string serial) {
    IntPtr cPtr = TTPINVOKE.createTimeTagger__SWIG_1(serial);
    TimeTaggerSwigImpl ret = (cPtr == IntPtr.Zero) ? null : new TimeTaggerSwigImpl(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TimeTagger createTimeTagger() {
    IntPtr cPtr = TTPINVOKE.createTimeTagger__SWIG_2();
    TimeTaggerSwigImpl ret = (cPtr == IntPtr.Zero) ? null : new TimeTaggerSwigImpl(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TimeTaggerVirtual createTimeTaggerVirtual(string filename, long begin, long duration) {
    IntPtr cPtr = TTPINVOKE.createTimeTaggerVirtual__SWIG_0(filename, begin, duration);
    TimeTaggerVirtualSwigImpl ret = (cPtr == IntPtr.Zero) ? null : new TimeTaggerVirtualSwigImpl(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TimeTaggerVirtual createTimeTaggerVirtual(string filename, long begin) {
    IntPtr cPtr = TTPINVOKE.createTimeTaggerVirtual__SWIG_1(filename, begin);
    TimeTaggerVirtualSwigImpl ret = (cPtr == IntPtr.Zero) ? null : new TimeTaggerVirtualSwigImpl(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TimeTaggerVirtual createTimeTaggerVirtual(string filename) {
    IntPtr cPtr = TTPINVOKE.createTimeTaggerVirtual__SWIG_2(filename);
    TimeTaggerVirtualSwigImpl ret = (cPtr == IntPtr.Zero) ? null : new TimeTaggerVirtualSwigImpl(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TimeTaggerVirtual createTimeTaggerVirtual() {
    IntPtr cPtr = TTPINVOKE.createTimeTaggerVirtual__SWIG_3();
    TimeTaggerVirtualSwigImpl ret = (cPtr == IntPtr.Zero) ? null : new TimeTaggerVirtualSwigImpl(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TimeTaggerNetwork createTimeTaggerNetwork(string address) {
    IntPtr cPtr = TTPINVOKE.createTimeTaggerNetwork__SWIG_0(address);
    TimeTaggerNetworkSwigImpl ret = (cPtr == IntPtr.Zero) ? null : new TimeTaggerNetworkSwigImpl(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TimeTaggerNetwork createTimeTaggerNetwork() {
    IntPtr cPtr = TTPINVOKE.createTimeTaggerNetwork__SWIG_1();
    TimeTaggerNetworkSwigImpl ret = (cPtr == IntPtr.Zero) ? null : new TimeTaggerNetworkSwigImpl(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TimeTaggerNetwork createTimeTaggerNetwork(string[] addresses) {
    // The explicit conversion builds a temporary native vector from the array, and only its
    // pointer is passed on.
    IntPtr cPtr = TTPINVOKE.createTimeTaggerNetwork__SWIG_2(StringVector.getCPtr((StringVector)addresses));
    TimeTaggerNetworkSwigImpl ret = (cPtr == IntPtr.Zero) ? null : new TimeTaggerNetworkSwigImpl(cPtr, true);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void setCustomBitFileName(string bitFileName) {
    TTPINVOKE.setCustomBitFileName(bitFileName);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void addSearchPath(string path) {
    TTPINVOKE.addSearchPath(path);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string[] scanTimeTagger(bool include_model_name) {
    using (StringVector retValue = new StringVector(TTPINVOKE.scanTimeTagger__SWIG_0(include_model_name), true))
    {
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
        return (string[]) retValue;
    }
  }

  public static string[] scanTimeTagger() {
    using (StringVector retValue = new StringVector(TTPINVOKE.scanTimeTagger__SWIG_1(), true))
    {
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
        return (string[]) retValue;
    }
  }

  public static string getTimeTaggerServerInfo(string address) {
    string ret = TTPINVOKE.getTimeTaggerServerInfo__SWIG_0(address);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string getTimeTaggerServerInfo() {
    string ret = TTPINVOKE.getTimeTaggerServerInfo__SWIG_1();
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string[] scanTimeTaggerServers() {
    using (StringVector retValue = new StringVector(TTPINVOKE.scanTimeTaggerServers(), true))
    {
        if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
        return (string[]) retValue;
    }
  }

  public static string getTimeTaggerModel(string serial) {
    string ret = TTPINVOKE.getTimeTaggerModel(serial);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void setTimeTaggerChannelNumberScheme(int scheme) {
    TTPINVOKE.setTimeTaggerChannelNumberScheme(scheme);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public static int getTimeTaggerChannelNumberScheme() {
    int ret = TTPINVOKE.getTimeTaggerChannelNumberScheme();
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool hasTimeTaggerVirtualLicense() {
    bool ret = TTPINVOKE.hasTimeTaggerVirtualLicense();
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void flashLicense(string serial, string license) {
    TTPINVOKE.flashLicense(serial, license);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string extractDeviceLicense(string license) {
    string ret = TTPINVOKE.extractDeviceLicense(license);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void checkSystemLibraries() {
    TTPINVOKE.checkSystemLibraries();
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void setLanguageInfo(uint pw, LanguageUsed language, string version) {
    TTPINVOKE.setLanguageInfo(pw, (int)language, version);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void setFrontend(FrontendType frontend) {
    TTPINVOKE.setFrontend((int)frontend);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void setUsageStatisticsStatus(UsageStatisticsStatus new_status, bool persistent_config) {
    TTPINVOKE.setUsageStatisticsStatus__SWIG_0((int)new_status, persistent_config);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void setUsageStatisticsStatus(UsageStatisticsStatus new_status) {
    TTPINVOKE.setUsageStatisticsStatus__SWIG_1((int)new_status);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native status is cast without a range check, like the ChannelEdge values.
  /// </summary>
  public static UsageStatisticsStatus getUsageStatisticsStatus() {
    int ret = TTPINVOKE.getUsageStatisticsStatus();
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return (UsageStatisticsStatus)ret;
  }

  public static string getUsageStatisticsReport() {
    string ret = TTPINVOKE.getUsageStatisticsReport();
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void addUsageStatisticsFrontendData(ulong frontend_session_id, string json_payload, TimeTaggerBase tagger) {
    TTPINVOKE.addUsageStatisticsFrontendData__SWIG_0(frontend_session_id, json_payload, (tagger == null) ? new HandleRef(null, IntPtr.Zero) : tagger.GetInterfaceCPtr());
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void addUsageStatisticsFrontendData(ulong frontend_session_id, string json_payload) {
    TTPINVOKE.addUsageStatisticsFrontendData__SWIG_1(frontend_session_id, json_payload);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void mergeStreamFiles(string output_filename, string[] input_filenames, int[] channel_offsets, long[] time_offsets, bool overlap_only) {
    // Each managed array is converted to a native vector here. The three lists are not checked
    // against each other for length on this side.
    TTPINVOKE.mergeStreamFiles(output_filename, StringVector.getCPtr((StringVector)input_filenames), IntVector.getCPtr((IntVector)channel_offsets), LongLongVector.getCPtr((LongLongVector)time_offsets), overlap_only);
    if (TTPINVOKE.SWIGPendingException.Pending) throw TTPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All members are static, so an instance carries no state.
  /// </summary>
  public TT() {}
  }
}
