/*
 * Channel selectors for getChannelList; the values 4 and 8 add to the edge values 0 to 2.
 */
namespace ElriVik.TimeTagger {
public enum ChannelEdge {
  All = 0,
  Rising = 1,
  Falling = 2,
  HighResAll = 4,
  HighResRising = 5,
  HighResFalling = 6,
  StandardAll = 8,
  StandardRising = 9,
  StandardFalling = 10
}

}
