/*
 * Command-line switch kinds, numbered 0 to 4 from Simple through PostChar.
 */
namespace SevenZip.CommandLineParser
{
  public enum SwitchType
  {
    Simple,
    PostMinus,
    LimitedPostString,
    UnLimitedPostString,
    PostChar
  }
}
