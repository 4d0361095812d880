/*
 * Declares the interfaces through which managed code reaches the native tagger objects.
 * TimeTaggerSource holds per-channel settings for delay, deadtime, filtering, dividers, overflows
 * and the reference clock. TimeTaggerBase adds the software clock, fences, sync and channel
 * registration queries, and TimeTaggerHardware holds physical input and device settings.
 * TimeTagger, for a local device, and TimeTaggerNetwork, for a client, combine all three.
 * TimeTaggerServer combines hardware and source without the base, and TimeTaggerVirtual combines
 * base and source with file replay. Every interface exposes GetInterfaceCPtr, which lends the
 * native pointer to interop calls such as the UniformSignalGenerator constructor.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

/// \copydoc TimeTagger
/// additionally this class implements  TimeTaggerBase, TimeTaggerSource, TimeTaggerHardware, System.IDisposable
public partial interface TimeTagger : TimeTaggerBase, System.IDisposable, TimeTaggerSource, TimeTaggerHardware
{
/// <summary>
/// EditorBrowsable Never keeps this member out of editor completion lists in other assemblies. The
/// new modifier hides the identical declarations inherited from TimeTaggerBase, TimeTaggerSource
/// and TimeTaggerHardware; without it, a call through a TimeTagger reference would be ambiguous
/// between them. A single public implementation with this signature satisfies all four.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
new System.Runtime.InteropServices.HandleRef GetInterfaceCPtr ();

/// <summary>
/// Declared on TimeTagger only, so TimeTaggerNetwork and TimeTaggerServer do not have it.
/// TimeTaggerVirtual declares its own reset with the same signature, so code that holds only a
/// TimeTaggerBase reference cannot call either one.
/// </summary>
void reset ();

/**!
 * start a auto calibration process of the Time Tagger
 * The complete calibration process may take 1..2 hours
 * The intermediate results areupdated and can be read
 * out while the calibration is still in progress
 * @see getDistributionCount() \n
 *      getDistributionPSecs()
 * @return the current completion state of the autocalibration in percent
 */
double []  autoCalibration ();

/**
 * Time delta histogram between the channel element of the input chArray and
 * the other channels. The calibrated time resolution is given by the
 * TimeTaggerBase::getPsPerClock() value.
 * @return the requested time delta histograms
 */
ulong [,]  getDistributionCount ();

/**
 * Time delta axis between the channel element of the input chArray and
 * the other channels in units of ps
 */
double [,]  getDistributionPSecs ();

/**
 * Start hardware virtual output over FPGA logic. You need a specifically compiled Time Tagger.
 * Contact us for further information.
 * @param channels list of channels
 * @param destination_mac MAC in hex format aa:bb:cc:dd:ee:ff
 * @param link_interface determines the link interface to use
 * @param exclusive if false the other interface still prints the IP traffic
 */
void enableFpgaLink (int [] channels, string destination_mac, FpgaLinkInterface link_interface, bool exclusive);
/// <summary>
/// Overload without exclusive. C# callers reach each native default through a shorter overload like
/// this one, because the interface declares no optional parameters.
/// </summary>
void enableFpgaLink (int [] channels, string destination_mac, FpgaLinkInterface link_interface);

/// <summary>
/// Shortest enableFpgaLink form: only the channel list and the destination MAC are given, and both
/// link_interface and exclusive take native defaults. disableFpgaLink takes no arguments, so it is
/// the same call whichever form started the link.
/// </summary>
void enableFpgaLink (int [] channels, string destination_mac);

/**
 * Stop the hardware virtual output process.
 */
void disableFpgaLink ();
/**
 * Start through the hardware the network interface to provide
 * remote access for other computers.
 * @param access_mode listed in tagger.h
 * @param channels to access
 * @param port which the time tagger gets available on (note that port and port+1 is used).
 *        You should use 41101 or you need to discuss the to-use port with the IT department.
 */
void startServer (AccessMode access_mode, int [] channels, uint port);
/// <summary>
/// startServer without a port, so the port comes from the native default; access_mode still takes
/// one of the AccessMode values 0 to 3. isServerRunning reports the result of any form, and
/// stopServer ends it.
/// </summary>
void startServer (AccessMode access_mode, int [] channels);

/// <summary>
/// Only the access mode is given. Channels and port both take native defaults, so in this form the
/// caller does not choose which channels the server exposes.
/// </summary>
void startServer (AccessMode access_mode);

/**
 * stop the network server.
 */
void stopServer ();
/**
 * checks the Status of the Time Tagger.
 * @return true if the Server is running, false otherwise
 */
bool isServerRunning ();
/**
 * bind the server to a certain IP address.
 */
void setServerAddress (string ip_address);
/**
 * getter for the Time Tagger Network IP address
 * @return Time Tagger Ethernet-Network IP address
 */
string getServerAddress ();
/**
 * Retrieves the list of client addresses that connected to the server
 * @return client addresses
 */
string [] getConnectedClients ();

/// <summary>
/// Selects the test signal source as a TestSignalSource value. It is declared only on TimeTagger,
/// so network clients and virtual taggers lack it even though they expose per-channel
/// setTestSignal.
/// </summary>
void setTestSignalSource (TestSignalSource source);
/// <summary>
/// Reads back the current source as a TestSignalSource, so compare it against Digital or Analog
/// rather than raw integers.
/// </summary>
TestSignalSource getTestSignalSource ();
/**
 * Deprecated function, is repelaced by `getSensorData()`
 * @return a string with the sensor data
 */
string [] fetchDeviceLicenseUpdate ();


/// <summary>
/// Per-channel flag keyed by a plain int channel; xtra_getAvgRisingFalling reads the same channel's
/// flag back. Like every xtra_ member here, it exists only on TimeTagger and not on
/// TimeTaggerNetwork or TimeTaggerServer.
/// </summary>
void xtra_setAvgRisingFalling (int channel, bool enable);
/// <summary>
/// Getter for the flag that xtra_setAvgRisingFalling sets for one channel.
/// </summary>
bool xtra_getAvgRisingFalling (int channel);
/// <summary>
/// Per-channel enable flag, using the same int channel numbering as the other xtra_ setters; read
/// it back with xtra_getHighPrioChannel.
/// </summary>
void xtra_setHighPrioChannel (int channel, bool enable);
/// <summary>
/// Returns the flag that xtra_setHighPrioChannel stored for the given channel.
/// </summary>
bool xtra_getHighPrioChannel (int channel);
/// <summary>
/// Returns a double for one channel and has no setter counterpart among the xtra_ members.
/// setTriggerLevel and getTriggerLevel on TimeTaggerHardware are the configurable pair.
/// </summary>
double xtra_measureTriggerLevel (int channel);
/// <summary>
/// Takes the clock source as a raw int with no enum to restrict it; xtra_getClockSource returns it
/// in the same int form.
/// </summary>
void xtra_setClockSource (int source);
/// <summary>
/// Returns the clock source number in the int form that xtra_setClockSource accepts.
/// </summary>
int xtra_getClockSource ();
/// <summary>
/// Boolean switch that xtra_getClockAutoSelect reads back.
/// </summary>
void xtra_setClockAutoSelect (bool enabled);
/// <summary>
/// Returns the flag stored by xtra_setClockAutoSelect.
/// </summary>
bool xtra_getClockAutoSelect ();
/// <summary>
/// Boolean switch with no getter declared, so callers that need the current state must keep track
/// of what they last passed.
/// </summary>
void xtra_setClockOut (bool enabled);

/**
 * Run a raw IP stream over the 10G interface to get a chance to process the
 * pure time tag data outside the Time Tagger.
 * This stream mode is only supported by built for that purpose Time Taggers.
 *
 * @param pc_ip
 * @param pc_mac
 * @param tagger_ip
 * @param MTU currently supported: 1500, 3000, 9000, 9200
 */
void xtra_enableStreamInterfaceUDP (string pc_ip, string pc_mac, string tagger_ip, int MTU);
/**
 * Enables streaming UDP packages to a certain IP address.
 * @param pc_ip network destination IP
 * @param pc_mac network ethernet destination MAC
 * @param tagger_ip Time Tagger network interface
 */
void xtra_enableStreamInterfaceUDP (string pc_ip, string pc_mac, string tagger_ip);
/**
 * Stop sending the UDP packages over the 10G interface instead the
 * IP interface is active for the Time Tagger again.
 */
void xtra_disableStreamInterfaceUDP ();

/**
 * Sets the fan speed of the Time Taggers active cooling system to the specified
 * percentage. If no argument is passed percentage is 0.0, and the fan is fully
 * deactivated.
 * @param percentage
 */
void xtra_setFanSpeed (double percentage);
/// <summary>
/// Parameterless overload; the percentage it applies comes from the native default for the double
/// parameter of the form above.
/// </summary>
void xtra_setFanSpeed ();

/**
 * Allows multiplexing of the 9 highres input channels onto the 8 input channels
 * for the Time Tagger Ultra streaming WP. This is a platform function, do not
 * use in application code
 * @param channel physical SMA input channel number (0..8)
 * @param mux_mode 4-bit mode pattern (mode 1 is default, so getInputMux(0) == 1)
 */
void setInputMux (int channel, int mux_mode);
/// <summary>
/// Reads back the mux pattern for one physical input channel, using the same channel numbering as
/// setInputMux, and returns it as a plain int.
/// </summary>
int getInputMux (int channel);
/**
 * Execute raw access to Universal Testing Unit register space. This command has the power
 * to damage the Time Tagger. It is a platform function, do not use in user applications.
 * @param pw write password
 * @param addr address
 * @param data data
 * @param mask mask
 * @param use_wb Enable WB Bus, normally true.
 * @return Ack
 */
uint factoryAccess (uint pw, uint addr, uint data, uint mask, bool use_wb);
/// <summary>
/// factoryAccess without use_wb, so the bus choice comes from the native default for that
/// parameter. The uint return is the same acknowledgement that the full form returns.
/// </summary>
uint factoryAccess (uint pw, uint addr, uint data, uint mask);
/**
 * Update BMC firmware. Only for factory use.
 * @param firmware
 */
void updateBMCFirmware (string firmware);
}

/// \copydoc Base
/// additionally this class implements System.IDisposable, TimeTaggerSource
public partial interface TimeTaggerBase : System.IDisposable, TimeTaggerSource
{
/// <summary>
/// Hides TimeTaggerSource's declaration with new. UniformSignalGenerator calls this through a
/// TimeTaggerBase reference to pass the tagger's native handle, and sends a zero HandleRef instead
/// when the tagger is null.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
new System.Runtime.InteropServices.HandleRef GetInterfaceCPtr ();

/**
 * Sets a software clock with the expected frequency at the designated input
 * channel.
 *
 * @param input_channel
 * @param input_frequency in Hz
 * @param averaging_periods How many periods to average
 * @param wait_until_locked True to wait until the tagger is locked
 */
void setSoftwareClock (int input_channel, double input_frequency, double averaging_periods, bool wait_until_locked);
/**
 * Sets a software clock with the expected frequency at the designated input
 * channel. Will wait until locked.
 *
 * @param input_channel
 * @param input_frequency in Hz
 * @param averaging_periods How many periods to average
 */
void setSoftwareClock (int input_channel, double input_frequency, double averaging_periods);
/**
 * Sets a software clock with the expected frequency at the designated input
 * channel. Will use 5 periods by default for averaging.
 * @param input_channel
 * @param input_frequency in Hz
 */
void setSoftwareClock (int input_channel, double input_frequency);
/**
 * Sets a software clock at the designated input channel. Will determine the frequency
 * automatically. Can take up to 1s to sync.
 * @param input_channel
 */
void setSoftwareClock (int input_channel);
/**
 * Disconnects the software clock
 */
void disableSoftwareClock ();
/**
 * Gets the complete state of software clock.
 *
 * getSoftwareClockState()[0] - int, input channel
 * getSoftwareClockState()[1] - int, clock divider used
 * getSoftwareClockState()[2] - flag, 1.0 if locked
 * getSoftwareClockState()[3] - counter, how long clock is locked
 * getSoftwareClockState()[4] - counter, how long clock has lost lock
 * getSoftwareClockState()[5] - current clock period
 * getSoftwareClockState()[6] - period stddev
 * getSoftwareClockState()[7] - expected clock period, 0.0 if not expected
 * getSoftwareClockState()[8] - lock state of virtual grandmaster clock
 *
 * @return vector containing clock state information
 */
SoftwareClockState getSoftwareClockState ();

/**
 * Create a fence. A fence is a moment in the virtually infinite stream of
 * time ticks of the Time Tagger. Time Tag Data from before the fence will
 * arrive before a change of a parameter of the device directly followed by
 * the Time Tag Data for after the change. In effect changes appear immediate.
 * If there are alloc_fence objects that did not use the `TimeTaggerBase::waitForFence`
 * the memory is not released for objects after these fence objects.
 * @param alloc_fence
 */
uint getFence (bool alloc_fence);
/// fence overload with `alloc_fence=false`
uint getFence ();

/**
 * After creating an alloc_fence this function releases the memory used by the
 * time tag data packages used by objects of the Time Tag Library for this measurement.
 * This functions waits for the creation of the alloc_fence, if it is not created.
 * @param fence the value returned by TimeTaggerBase::getFence()
 * @param timeout as per malloc
 */
bool waitForFence (uint fence, long timeout);
/// overload of `TimeTaggerBase waitForFence (uint fence, long timeout)` with `timeout=std::numeric_limits<long>::max()` as default
bool waitForFence (uint fence);

/**!
 * Wait for all scheduled changes to be applied to the device.
 * This call may take indefinite time until passed.
 * Note that there are other reasons for this function to
 * return. Typically these are caused by blocking changes to
 * the hardware, e.g. because of an inactive user interface.
 * If returns true if synced and false if interrupted.
 * @param timeout in seconds
 */
bool sync (long timeout);
///  overload of `bool sync (long timeout)` with `timeout=std::numeric_limits<long>::max()` as default
bool sync ();

/**
 * Determine, if the provided channel is an inverted channel.
 * @param channel to test
 * @return true if the provided channel is inverting
 */
int getInvertedChannel (int channel);

/**
 * Determine, if one of the input channels is unused. That means no time tag
 * on this channel can arrive at the Time Tagger at all with the current
 * device settings. Note this is a dynamic resource that may change with
 * new device configuration.
 * @param channel input channel number
 * @return true for unused input channel
 */
bool isUnusedChannel (int channel);

/**
 * Returns a configuration string
 * @return configuration string
 */
string getConfiguration ();

/**
 * Returns the registrations for a specific channel
 * @param channel
 * @return `int` registrations
 */
int getRegistrations (int channel);
/**
 * Returns whether there are active registrations for the supplied channel.
 * @param channel
 * @return true if channel is registered
 */
bool isChannelRegistered (int channel);

/**
 * Enables the automatic start of the Time Tagger device inside the underlying backend.
 * This could result in a restart of the TimeTagger instance if a parameter request
 * is prepared behind the scenes that disables data retrieval. The Library can
 * produce usable data up to [48G](https://doc.qt.io/qt-5/qmap.html#size) Time Tags.
 * @param auto_start
 */
void xtra_setAutoStart (bool auto_start);
///
/// Queries if the autoStartOnParameter feature is active.
bool xtra_getAutoStart ();
}

/// \copydoc Hardware
public interface TimeTaggerHardware
{
/// <summary>
/// Root declaration without new, because TimeTaggerHardware extends no interface; TimeTagger,
/// TimeTaggerNetwork and TimeTaggerServer redeclare it with new. HandleRef keeps the managed
/// wrapper reachable until an interop call that uses the pointer returns.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
System.Runtime.InteropServices.HandleRef GetInterfaceCPtr ();

/**
 * sets the trigger level for the channel. Higher voltages trigger on rising edges, and lower voltages
 * trigger on falling edges. Note that the DAC has limited resolution, so the input may not be exact.
 * @param channel physical input channel 0..18
 * @param voltage
 */
void setTriggerLevel (int channel, double voltage);
/**
 * Returns the trigger level from the DAC for the specified channel
 * @param channel 0..18
 * @return voltage
 */
double getTriggerLevel (int channel);

/**
 * Gets the exact hardware accumulation of the Time Tagger
 * @param channel physical input channel 0..18
 * @return the exact delay in picoseconds
 */
long getHardwareDelayCompensation (int channel);

/**
 * Disable the [hardware delay compensation](\ref Devices_TimeTaggerUltra_HardwareDelaySettings)
 * if set to false.
 * Trades precision of the time stamps for a minimum latency of only a few
 * nanoseconds. Only relevant for the TimeTagger Ultra.
 * @param use_compensation true is default
 */
void setHardwareDelayCompensationActive (bool use_compensation);

/**
 * Sets the input impedance on a channel to 1kΩ if high_impedance, and to 50Ω otherwise.
 * @param channel
 * @param high_impedance true for 1kΩ, false for 50Ω
 */
void setInputImpedanceHigh (int channel, bool high_impedance);
/**
 * Gets the input impedance on a channel, returning true if it is a high impedance channel.
 * @param channel physical input channel 0..18
 * @return true for 1kΩ, false for 50Ω
 */
bool getInputImpedanceHigh (int channel);

/**
 * Sets the input hysteresis on a channel
 * @param channel physical input channel 0..18
 * @param value hysteresis setting 0..255
 */
void setInputHysteresis (int channel, int value);
/**
 * Gets the input hysteresis on a channel
 * @param channel physical input channel 0..18
 * @return hysteresis setting 0..255
 */
int getInputHysteresis (int channel);

/**
 * Sets the state of normalization for single click events for all channels in an array. Normalization is
 * applied per-channel to remove differences to the channel with the highest click rate.
 * @param channels list of channels
 * @param state true to turn on normalization
 */
void setNormalization (int [] channels, bool state);
/**
 * Gets the state of normalization for the specified channel
 * @param channel
 */
bool getNormalization (int channel);

/**
 * Returns the serial number of the Time Tagger
 * @return serial number
 */
string getSerial ();

/**
 * Returns the model type of the Time Tagger
 * @return model type
 */
string getModel ();
/**
 * Return the PCB Version.
 * @return PCB versions
 */
string getPcbVersion ();
/**
 * Returns the firmware version of the Time Tagger
 * @return PC version
 */
string getFirmwareVersion ();

/**
 * Returns the hardware DAC range
 *
 * @return Vector of 2 floats containing the maximum and minimum DAC voltage range in Volts
 */
double [] getDACRange ();
/**
 * Returns the Hardware Range Information for the triggerLevel
 *
 * returns the triggerLevel[0] - minimum Value and triggerLevel[1] maximum value
 * of the Hardware range, the second number indicates the resolution. before
 * setTriggerLevel is called the class return the TimeTaggerBase::getDACRange()
 *
 * @param channel
 * @return Vector of 2 floats containing the triggerLevel for the specified channel
 */
double [] getTriggerLevelRange (int channel);

/**
 * Returns the input channels that are physically present on the Time Tagger within the ChannelEdge.
 * The negative indices of the edge are used to identify the falling edge event of the corresponding
 * channel. Note that for some special backends (e.g. TimeTaggerUltra without 10Ge) the presence of the device is
 * checked and higher numbered channels may not be present and re required did not require a device
 * specific channel number knowledge (e.g. @code{.cpp} N=getChannelList(ChannelEdge::Rising).size() @endcode ).
 * @param type the requested channel type
 * @return available channels
 */
int [] getChannelList (ElriVik.TimeTagger.ChannelEdge type);
/// overload of `int []  getChannelList(ElriVik.TimeTagger.ChannelEdge type)`
/// with `type=ChannelEdge::Rising`
int [] getChannelList ();

/**
 * Sets the size of the hardware input buffer. Must be called before any input registration.
 * @param size size of the buffer in events
 */
void setHardwareBufferSize (int size);
/**
 * Returns the size of the hardware input buffer
 * @return Hardware Buffer Size
 */
int getHardwareBufferSize ();
/// <summary>
/// Sets two unsigned 64-bit thresholds, lower before upper. getHardwareBufferConfig returns the
/// configuration as a ulong array, while getHardwareBufferSize reports the separate size setting.
/// </summary>
void setHardwareBuffer (ulong lower_threshold, ulong upper_threshold);
/**
 * Gets the hardware buffer configuration
 * @see setHardwareBufferSize()
 *
 * @return vector of hardware buffer configuration
 */
ulong [] getHardwareBufferConfig ();

/**
 * Gets the hardware clock time period in ps
 */
long getPsPerClock ();

/**
 * Sets the streaming block size for network transmissions. The transmission is
 * triggered by either reaching max_latency or when the block grew large
 * enough containing more events than requested befor by max_events.
 * Fewer events are sent, if the tagger is not generating enough events.
 * @param max_events
 * @param max_latency
 */
void setStreamBlockSize (int max_events, int max_latency);
///
/// query the upper limit of the number of events in a streamed block
int getStreamBlockSizeEvents ();
///
/// query the upper limit of the transmission latency for streamed blocks
int getStreamBlockSizeLatency ();

/**
 * enable a test signal on an input channel (debug option)
 * @param channel physical input channel 0..18
 * @param enabled
 */
void setTestSignal (int channel, bool enabled);
/// <summary>
/// Array overload that applies one enabled value to every listed channel; getTestSignal still reads
/// back one channel at a time.
/// </summary>
void setTestSignal (int [] channel, bool enabled);

/**
 * Check if a test is enabled for specified input channel
 * @param channel physical input channel 0..18
 * @return true when the test signal is active
 */
bool getTestSignal (int channel);

/**
 * divide the test signal by the specified divider
 * @param divider
 */
void setTestSignalDivider (int divider);
/// <summary>
/// Returns the test signal divider in the int form that setTestSignalDivider takes.
/// </summary>
int getTestSignalDivider ();

/**
 * Checks for device specific options that are expired or active.
 * The license is called by this name due to historic reasons. Please query the
 * content directly to figure out if your device contains a special feature.
 * @return licenses
 */
string getDeviceLicense ();

/**
 * get the sensor data
 * @return sensor data as a string
 */
string getSensorData ();

/**
 * Disable all LEDs of the Time Tagger Device.
 * @param disabled
 */
void disableLEDs (bool disabled);

/**
 * Sets the status LEDs of the Time Tagger to the specified state
 * @param bitmask 0x007f000 (three LEDS on, four off) = 7
 */

void setLED (uint bitmask);

/**
 * Let the Time Tagger beep with the specified frequency.
 * Set the frequency to 0 to stop audio output.
 */
void setSoundFrequency (uint freq_hz);

/**
 * TimeTagger streaming will be compressed if set to `true`.
 * For the moment this ONLY works with networked TimeTagger!
 * @param active
 */
void setTimeTaggerNetworkStreamCompression (bool active);

/**
 * Trim the frequency of the internal clock.
 * @param frequency_offset_ppm
 */
void setInternalClockTrim (double frequency_offset_ppm);

/// <summary>
/// Returns the internal clock trim in the same ppm units that setInternalClockTrim takes.
/// </summary>
double getInternalClockTrim ();

/**
 * Gets the `absolute counts` for all channels.
 */
long [,] getInputCounters ();

/**
 * Calculates the countrates for all channels.
 */
double [,] getInputCountrates (long count_window);
/// <summary>
/// getInputCountrates without count_window, so the window comes from the native default. Like
/// getInputCounters, it returns a rectangular array, so use GetLength on each dimension rather than
/// Length, which counts every element.
/// </summary>
double [,] getInputCountrates ();

/**
 * Enables clock feed forward on the PCB MCX SMA connector (back of the Time Tagger housing).
 * @param config
 *        * intel_clk0_output_buffer_power=[0..7]
 *        * intel_clk0_input_frequency=[0..19]
 */
void enableFeedForward (string config);

/**
 * Disables clock feed forward on the PCB MCX SMA connector (back of the Time Tagger housing).
 */
void disableFeedForward ();
/**
 * Queries the active feed forward configuration. For more details see
 * [Synchronizing-multiple-Time-Tagger-devices-using-feed-forward](\ref Synchronizing-multiple-Time-Tagger-devices-using-feed-forward)
 */
string getFeedForwardConfiguration ();
}

/**!
  Client side interface to TimeTagger Server over network
 */
public interface TimeTaggerNetwork : TimeTaggerBase, System.IDisposable, TimeTaggerSource, TimeTaggerHardware
{

/// <summary>
/// Hides the declarations from TimeTaggerBase, TimeTaggerSource and TimeTaggerHardware with new.
/// TimeTaggerNetwork has the same parents as TimeTagger, so a TimeTaggerBase reference can hold
/// either kind of tagger.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
new System.Runtime.InteropServices.HandleRef GetInterfaceCPtr ();

/**
 * check if connected to server
 * @return true, iff connection to the server is established
 */
bool isConnected ();

/// <summary>
/// Client-side delay for one channel, read back by getDelayClient. It is a separate member from
/// TimeTaggerSource.setInputDelay, which the network interface also inherits. The Client-suffixed
/// overflow members below likewise sit beside getOverflows, getOverflowsAndClear and
/// clearOverflows.
/// </summary>
void setDelayClient (int channel, long time);
/**
 * gets a delay of a channel applied on client side
 * @param channel
 */
long getDelayClient (int channel);
/**
 * get the number of overflow events on the client side
 */
long getOverflowsClient ();
/**
 * Gets and resets the number of overflow events on the client side
 */
long getOverflowsAndClearClient ();
/**
 * resets the number of overflow events on the client side
 */
void clearOverflowsClient ();

/// <summary>
/// Looks up one server by its IP address string. The returned TimeTaggerServer exposes hardware and
/// source settings but not TimeTaggerBase, so fences, sync and the software clock stay on the
/// network tagger itself.
/// </summary>
TimeTaggerServer getServer (string ip_address);
/**
 * if only one server node is left that entry is returned. Otherwise an error is thrown. If no server node is left
 * in the constructor we try to raise a Qt signal and discover again.
 */
TimeTaggerServer [] getServers ();
}

/**!
  This class wrapps the ElriVik.TimeTagger::server class. See the documentation
  of the ElriVik.TimeTagger::server class for further details.
 */
public interface TimeTaggerServer : System.IDisposable, TimeTaggerHardware, TimeTaggerSource
{
/// <summary>
/// Hides the declarations from TimeTaggerHardware and TimeTaggerSource with new. Unlike the other
/// tagger interfaces, TimeTaggerServer does not extend TimeTaggerBase.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
new System.Runtime.InteropServices.HandleRef GetInterfaceCPtr ();

/**
 * return the address the server is bound to
 * @return the ip address as a string
 */
string getAddress ();
/// <summary>
/// Returns one of the AccessMode values that TimeTagger.startServer also accepts, so a client can
/// compare what a server offers with the mode it needs.
/// </summary>
AccessMode getAccessMode ();
/**
 * helper function for networked applications where a client
 * reads back which channel is allocated for the channel of a server
 * @param server_channel
 * @return the client channel
 */
int getClientChannel (int server_channel);
}

/// \copydoc Source
public interface TimeTaggerSource
{
/// <summary>
/// Root declaration without new, because TimeTaggerSource extends no interface; every other
/// interface here that inherits it redeclares the member with new.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
System.Runtime.InteropServices.HandleRef GetInterfaceCPtr ();

/**
 * Sets an input delay on the input delay on all unique input channel.
 *
 * The inverted channel are handled correctly, so that the edge mode
 * of each channel is respected.
 *
 * Hardware based input delays can be changed on device level after a
 * new channel has been registered. This is done automatically by the
 * library to reach the full delay for this channel. Since
 * changes to devices can be expensive depending on the hardware we avoid
 * too frequent changes.
 *
 * @param channel input channel 0..18
 * @param delay delay in ps
 */
void setInputDelay (int channel, long delay);
/**
 * Gets the input delay of an input channel
 * @param channel input channel 0..18
 * @return returns true delay of a specified channel
 */
long getInputDelay (int channel);

/**
 * setDelayHardware sets a corresponding delay value in the hardware
 * This value is only used in the device (Time Tagger Ultra and Ultra XTreme only)
 * if the delay is increased for this input channel
 * @param channel channel input channel 0..18
 * @param delay delay in ps
 */
void setDelayHardware (int channel, long delay);
/**
 * getDelayHardware gets a corresponding delay value in the hardware
 * the value is only significant if Device::softwareDelayCondition resolves
 * to a non zero value and the channel is triggered more often that
 * Device::maxSoftwareDelayEventsPerWindow (Time Tagger Ultra and Ultra XTreme only)
 * @param channel input channel 0..18
 * @return the delay in ps
 */
long getDelayHardware (int channel);
/**
 * getDelayHardwareRange gets a the Hardware hardwareDelayRange and this
 * is used to cross check the hardware delay and the software delay
 * @param channel input channel 0..18
 */
long [] getDelayHardwareRange (int channel);
/**
 * setDelaySoftware sets a delay for a specified channel and this value
 * is used for the device (Time Tagger Ultra and Ultra XTreme only)
 * if the delay change SummedDelaySoftware exceeds a certain value see
 * Device::softwareDelayCondition (Time Tagger Ultra only, currently set
 * to 150ns)
 * @param channel input channel 0..18
 * @param delay delay in ps
 */
void setDelaySoftware (int channel, long delay);
/**
 * getDelaySoftware gets a delay for a specified channel for the device
 * (Time Tagger Ultra and Ultra XTreme ) if the delay change
 * SummedDelaySoftware exceeds a certain value see Device::softwareDelayCondition
 * (Time Tagger Ultra ultra only, currently set to 150ns)
 * @param channel input channel 0..18
 * @return the delay in ps
 */
long getDelaySoftware (int channel);
/**
 * sets a dead time for the declared channel in ps and returns the actual deadtime
 * the actual resolution is in 1ps steps so the value is rounded flor and for
 * values < 80 ps the deaetime is set to 0
 * @param channel input channel 0..18
 * @param deadtime time in ps
 * @return actual setting in ps
 */
long setDeadtime (int channel, long deadtime);
/**
 * The function allows to query the current setting of TimeTagger::setDeadtime
 * @param channel input channel 0..18
 * @return returns the actual dead time of a specified channel
 */
long getDeadtime (int channel);
/**
 * getDeadtimeRange gets a the Hardware deadTimeRange and this is
 * used to cross check if the deadtime is actually within the hardware range
 * @param channel input channel 0..18
 */
long [] getDeadtimeRange (int channel);
/// <summary>
/// Sets the trigger and filtered channel lists together, as int arrays. getConditionalFilterTrigger
/// and getConditionalFilterFiltered read the two lists back separately, and clearConditionalFilter
/// removes the whole setting.
/// </summary>
void setConditionalFilter (int [] trigger, int [] filtered);
/// <summary>
/// Removes the conditional filter as a whole; no member removes only a single trigger or filtered
/// channel.
/// </summary>
void clearConditionalFilter ();
/// <summary>
/// Returns the trigger half of the setConditionalFilter setting as an int array.
/// </summary>
int [] getConditionalFilterTrigger ();
/// <summary>
/// Returns the filtered half of the setConditionalFilter setting; read it together with
/// getConditionalFilterTrigger to see the whole filter.
/// </summary>
int [] getConditionalFilterFiltered ();

/**
 * allow to set event dividers so per electronic channel dependent
 * divide the number of rising or falling edges. This is e.g. useful for
 * setups with Avalanche photo diodes (see `homepage <http://www.azonano.com/article.aspx?ArticleID=4046>`__) A good value to suppress low frequency afterpulsing is 11.
 *
 * @param channel input channel 0..18
 * @param divider value 0 or 1 means no divider
 */
void setEventDivider (int channel, uint divider);
/**
 * returns the current event dividers
 * @param channel input channel 0..18
 * @return the event divider
 */
uint getEventDivider (int channel);
/// <summary>
/// Reads the overflow count without resetting it, as a long counter that matches getOverflowsClient
/// on network taggers.
/// </summary>
long getOverflows ();
/// <summary>
/// Reads and resets the overflow count in one call, where getOverflows followed by clearOverflows
/// takes two.
/// </summary>
long getOverflowsAndClear ();
/// <summary>
/// Resets the overflow count without returning it; use getOverflowsAndClear when the count before
/// the reset is needed.
/// </summary>
void clearOverflows ();

/**
 * sets up a phase lock loop of a virtual grandmaster clock
 * @param clock_channel electronic channel on which the clock is expected to arrive (periodic events)
 * @param clock_frequency in Hz - rising edges assumed
 * @param time_constant for the PLL in seconds. A time constant of 10 s will take 5..6 times this value to lock.
 * @param synchronization_channel where the start of the periodic clock will be synchronized during the lock-in process (typically 1 PPS).
 * @param synchronization_offset ivt of the synchronization_channel to allow shift over bell curve to respect the `Limitations
 * @param wait_until_locked waits for the PLL to lock in, default true.. !note If setting this false, time of flight issues, see [Limitations](\ref Synchronization_Options_Reference_Clock).
 */
void setReferenceClock (int clock_channel, double clock_frequency, double time_constant, int synchronization_channel, long synchronization_offset, bool wait_until_locked);
///
/// setReferenceClock with default `wait_until_locked = false`
void setReferenceClock (int clock_channel, double clock_frequency, double time_constant, int synchronization_channel, long synchronization_offset);
///
/// setReferenceClock with default `synchronization_offset = 0`
void setReferenceClock (int clock_channel, double clock_frequency, double time_constant, int synchronization_channel);
///
/// setReferenceClock with default `synchronization_channel = -1`
void setReferenceClock (int clock_channel, double clock_frequency, double time_constant);
///
/// setReferenceClock with default `time_constant = 0.5`
void setReferenceClock (int clock_channel, double clock_frequency);
///
/// setReferenceClock with default `frequency = will be automatically determined`
void setReferenceClock (int clock_channel);
///
/// disconnects the reference clock
void disableReferenceClock ();

/// state values for the reference clock
/// int referenceClockChannel;
/// double referenceClockFrequency;
/// double referenceClockTimeConstant;
/// int referenceClockSynchronizationChannel;
/// long referenceClockSynchronizationOffset;
/// bool referenceClockLocked;
/// double referenceClockPhaseError;
/// long referenceClockTotalLockedCounter;
/// double referenceClockJitter;
ReferenceClockState getReferenceClockState ();
}

/// \copydoc Virtual
public partial interface TimeTaggerVirtual : TimeTaggerBase, System.IDisposable, TimeTaggerSource
{

/// <summary>
/// Hides the declarations from TimeTaggerBase and TimeTaggerSource with new. TimeTaggerVirtual does
/// not extend TimeTaggerHardware, so it declares its own getChannelList and test signal members
/// below.
/// </summary>
[EditorBrowsable (EditorBrowsableState.Never)]
new System.Runtime.InteropServices.HandleRef GetInterfaceCPtr ();

/// Process TimeTags until the end of the data.
/// \param speed: 1.0 for reproduction with original timing.
///        0.0 for as fast as possible.
///        0< ... <1 for slowed down un unaccelerated.
/// @return ID of the underlying replay worker.
ulong [] run (double speed);
/// overload of `ulong[]  run(double speed)` with `speed=0` as default
ulong [] run ();

/// Add new data file to Virtual TimeTagger.
/// Immediately start reproduction of this file with old settings to reproduce.
/// @param file: Fully qualified filename of a data file.
/// @param begin: Initial time offset in the file in picoseconds. default is -1 and the file begin is used
/// @param duration: Virtual measurement time in picoseconds. default is -1 and the full file
/// @param queue: Do not immediately interrupt the current play workers (use
///               the `getOverrunFlag()` function to find out if there is
///               a write conflict). If queue is set the current play workers will
///               be stopped after completion of their file. Note that the queue flag
///               also does not overrun a currently playing file. For this purpose
///               use `waitForCompletion()` before calling replay again.
/// The default for queue is False
/// @return replay ID of the underlying replay worker. With the ID the play process can be
///         for example aborted.
ulong replay (string file, long begin, long duration, bool queue);
///
/// overload of `replay(const std::string& file, std::int64_t begin, std::int64_t duration, bool queue)`
/// with `duration = -1`
ulong replay (string file, long begin, long duration);
///
/// overload of `replay(const std::string& file, std::int64_t begin)` with `duration = -1`
ulong replay (string file, long begin);
///
/// overload of `replay(const std::string& file)` with all defaults
ulong replay (string file);

/// Immediately stop all replays on all workers.
void stop ();

/// Add new data file to Virtual TimeTagger.
/// @params file name of the file
/// @params begin allows to offset the start of the
///         time tags to a given position in the file. Using a negative value will
///         start with the first time tag. If this value is > 0 it will wait
///         until the time offset of the first timetag + begin is reached.
/// @params duration limits the time range of the used TTs. Setting this
///         value to a negative value will cause the Library to stream until the
///         end of the file. If this value is > 0 will cause the file to stop as
///         soon as the duration is reached.
/// @params clear if true, clears the previously loaded tags.
/// @return the worker id that is still running and playing virtual.
ulong appendFile (string filename, long begin, long duration, bool clear);
///
/// File is immediately stored to streaming engine and the FPGAs fill the initial buffers initiated.
/// overload of `appendFile(const std::string& filename, default for all other values, false`
/// and the data are added to the previous data set.
ulong appendFile (string filename, long begin, long duration);
///
/// overload of `appendFile(const std::string& filename, std::int64_t begin, default for other values)`
/// and the data are added to the previous data set.
ulong appendFile (string filename, long begin);
///
/// overload of `appendFile(const std::string& filename, default for all values)`
/// and the data are added to the previous data set.
ulong appendFile (string filename);

/// Waits until a given play process has finished.
/// @param ID returned from a prior replay command
/// @param timeout after this time in s the function will return
bool waitForCompletion (ulong ID, long timeout);
/// <summary>
/// waitForCompletion for one replay ID without a timeout, so the length of the wait follows the
/// native default for the timeout parameter.
/// </summary>
bool waitForCompletion (ulong ID);
/// <summary>
/// Parameterless waitForCompletion: neither ID nor timeout is passed, so both follow native
/// defaults, and the bool result has the same meaning as in the two-argument form.
/// </summary>
bool waitForCompletion ();

/// Waits until a given play process has finished (useful for dataset analysis).
/// @param ID returned from a prior replay command
/// @param timeout after this time in s the function will return
bool waitUntilFinished (ulong ID, long timeout);
///
/// overload of `waitUntilFinished (std::uint64_t ID, std::int64_t timeout)` with
/// `timeout=std::numeric_limits<std::int64_t>::max()` as default
bool waitUntilFinished (ulong ID);
///
/// overload of `bool waitUntilFinished(std::uint64_t ID)` with `ID=0` as default
bool waitUntilFinished ();

/// Change the replay speed of the Virtual TimeTagger. Overrides any setting of the run method.
/// @param speed for replay
void setReplaySpeed (double speed);

/// <summary>
/// Returns the replay speed on the same scale as the speed argument of run and setReplaySpeed.
/// </summary>
double getReplaySpeed ();

/// if for debugging the virtual channels are written to custom channel numbers
int [] getChannelList ();

/// enable a test signal on an input channel (debug option)
void setTestSignal (int channel, bool enabled);
/// <summary>
/// Array overload that applies one enabled value to each listed channel on the virtual tagger;
/// getTestSignal reads channels back one at a time.
/// </summary>
void setTestSignal (int [] channel, bool enabled);

/// Check if a test is enabled for specified input channel
bool getTestSignal (int channel);
}


}
