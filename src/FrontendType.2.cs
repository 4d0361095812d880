namespace ElriVik.TimeTagger
{

/// <summary>
/// Undefined is zero, so default(FrontendType) is Undefined.
/// </summary>
public enum FrontendType : uint
{
  Undefined = 0,
  WebApp = 1,
  Firefly = 2,
  Pyro5RPC = 3,
  UserFrontend = 4,
  DLScat = 5,
}
}
