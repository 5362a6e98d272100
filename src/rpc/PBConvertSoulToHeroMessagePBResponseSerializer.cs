/*
 * Typed PBSer subclass for the soul-conversion response; it adds nothing further.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBConvertSoulToHeroMessagePBResponseSerializer : PBSer<PBConvertSoulToHeroMessage.PBResponse>
	{
	}
}
