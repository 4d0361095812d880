namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// Full hardware device interface. It adds calibration, server, clock and stream controls to the
/// shared TimeTaggerBase calls.
/// </summary>
public interface TimeTagger : TimeTaggerBase, System.IDisposable, TimeTaggerSource, TimeTaggerHardware {

  /// <summary>
  /// The new declaration hides the base GetInterfaceCPtr. EditorBrowsable only keeps it out of
  /// IntelliSense, and it stays callable.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]

  new HandleRef GetInterfaceCPtr();
  void reset();
  double[] autoCalibration();
  ulong[,] getDistributionCount();
  double[,] getDistributionPSecs();
  /// <summary>
  /// The overloads below differ only by leaving off trailing arguments, so keep the parameter order
  /// matching across them.
  /// </summary>
  void enableFpgaLink(int[] channels, string destination_mac, FpgaLinkInterface link_interface, bool exclusive);
  void enableFpgaLink(int[] channels, string destination_mac, FpgaLinkInterface link_interface);
  void enableFpgaLink(int[] channels, string destination_mac);
  void disableFpgaLink();
  /// <summary>
  /// The shorter startServer overloads leave off port, then channels; access_mode is always
  /// required.
  /// </summary>
  void startServer(AccessMode access_mode, int[] channels, uint port);
  void startServer(AccessMode access_mode, int[] channels);
  void startServer(AccessMode access_mode);
  void stopServer();
  bool isServerRunning();
  void setServerAddress(string ip_address);
  string getServerAddress();
  string[] getConnectedClients();
  void setTestSignalSource(TestSignalSource source);
  TestSignalSource getTestSignalSource();
  string[] fetchDeviceLicenseUpdate();
  void xtra_setAvgRisingFalling(int channel, bool enable);
  bool xtra_getAvgRisingFalling(int channel);
  void xtra_setHighPrioChannel(int channel, bool enable);
  bool xtra_getHighPrioChannel(int channel);
  void xtra_setAuxOut(int channel, bool enabled);
  bool xtra_getAuxOut(int channel);
  void xtra_setAuxOutSignal(int channel, double frequency);
  double xtra_getAuxOutSignalFrequency(int channel);
  double xtra_measureTriggerLevel(int channel);
  void xtra_setClockSource(int source);
  int xtra_getClockSource();
  void xtra_setClockAutoSelect(bool enabled);
  bool xtra_getClockAutoSelect();
  void xtra_setClockOut(bool enabled);
  /// <summary>
  /// The overload without MTU leaves off only that last argument.
  /// </summary>
  void xtra_enableStreamInterfaceUDP(string pc_ip, string pc_mac, string tagger_ip, int MTU);
  void xtra_enableStreamInterfaceUDP(string pc_ip, string pc_mac, string tagger_ip);
  void xtra_disableStreamInterfaceUDP();
  void xtra_setFanSpeed(double percentage);
  /// <summary>
  /// This overload takes no percentage at all.
  /// </summary>
  void xtra_setFanSpeed();
  void setInputMux(int channel, int mux_mode);
  int getInputMux(int channel);
  uint factoryAccess(uint pw, uint addr, uint data, uint mask, bool use_wb);
  uint factoryAccess(uint pw, uint addr, uint data, uint mask);
  void updateBMCFirmware(string firmware);
}
}
