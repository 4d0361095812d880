/*
 * Declares the virtual tagger interface with base and source members but no hardware interface,
 * plus reset.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public partial interface TimeTaggerVirtual : TimeTaggerBase, System.IDisposable, TimeTaggerSource {
  void reset();
}
}
