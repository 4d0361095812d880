namespace ElriVik.TimeTagger
{

public enum LanguageUsed : uint
{
  Cpp = 0,
  Python = 1,
  Csharp = 2,
  Matlab = 3,
  Labview = 4,
  Mathematica = 5,
  /// <summary>
  /// Unknown sits at 255, well apart from the consecutive 0–5 range.
  /// </summary>
  Unknown = 255,
}
}
