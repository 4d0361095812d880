/*
 * Language codes backed by uint, with Unknown at 0xFF, apart from 0 to 5.
 */
namespace ElriVik.TimeTagger {
public enum LanguageUsed : uint {
  Cpp = 0,
  Python = 1,
  Csharp = 2,
  Matlab = 3,
  Labview = 4,
  Mathematica = 5,
  Unknown = 0xFF
}

}
