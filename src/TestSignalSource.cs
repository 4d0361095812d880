/*
 * Source choice for setTestSignalSource, and the type that getTestSignalSource returns.
 */
namespace ElriVik.TimeTagger {
public enum TestSignalSource {
  Digital = 0,
  Analog = 1
}

}
