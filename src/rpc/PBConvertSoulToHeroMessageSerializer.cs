/*
 * Typed PBSer subclass for the soul-conversion message; it adds nothing further.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBConvertSoulToHeroMessageSerializer : PBSer<PBConvertSoulToHeroMessage>
	{
	}
}
