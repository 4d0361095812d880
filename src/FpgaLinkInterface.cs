/*
 * Link selector passed to enableFpgaLink as its link_interface argument.
 */
namespace ElriVik.TimeTagger {
public enum FpgaLinkInterface {
  SFPP_10GE = 0,
  QSFPP_40GE = 1
}

}
