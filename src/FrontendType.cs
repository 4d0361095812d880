/*
 * Front-end identifiers backed by uint, with explicit values from 0 to 5.
 */
namespace ElriVik.TimeTagger {
public enum FrontendType : uint {
  Undefined = 0,
  WebApp = 1,
  Firefly = 2,
  Pyro5RPC = 3,
  UserFrontend = 4,
  DLScat = 5
}

}
