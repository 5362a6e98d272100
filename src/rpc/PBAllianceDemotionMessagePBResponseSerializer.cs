/*
 * Binds PBSer to PBAllianceDemotionMessage.PBResponse as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceDemotionMessagePBResponseSerializer : PBSer<PBAllianceDemotionMessage.PBResponse>
	{
	}
}
