/*
 * Resolution modes; Standard is zero, so default(Resolution) yields Standard.
 */
namespace ElriVik.TimeTagger {
public enum Resolution {
  Standard = 0,
  HighResA = 1,
  HighResB = 2,
  HighResC = 3
}

}
