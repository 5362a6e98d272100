/*
 * Binds PBSer to PBAllianceDemotionMessage.PBRequest as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceDemotionMessagePBRequestSerializer : PBSer<PBAllianceDemotionMessage.PBRequest>
	{
	}
}
