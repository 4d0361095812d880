namespace ElriVik.TimeTagger
{

/// <summary>
/// Listen is zero, so a default-initialized AccessMode reads Listen.
/// </summary>
public enum AccessMode : int
{
  Listen = 0,
  SynchronousListen = 1,
  Control = 2,
  SynchronousControl = 3,
}
}
