/*
 * Byte-backed sex values: Female is 0x00 and therefore also the default, Male is 0x01.
 */
namespace Civil.Const
{
	public enum Sex : byte
	{
		Female = 0x00,
		Male = 0x01,
	}
}
