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
