/*
 * Typed PBSer subclass for the soul-conversion request; it adds nothing further.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBConvertSoulToHeroMessagePBRequestSerializer : PBSer<PBConvertSoulToHeroMessage.PBRequest>
	{
	}
}
