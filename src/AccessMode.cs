/*
 * Server access levels taken by startServer and reported by getAccessMode.
 */
namespace ElriVik.TimeTagger {
public enum AccessMode {
  Listen = 0,
  SynchronousListen = 1,
  Control = 2,
  SynchronousControl = 3
}

}
