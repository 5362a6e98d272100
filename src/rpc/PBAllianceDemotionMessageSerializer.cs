/*
 * Binds PBSer to PBAllianceDemotionMessage as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceDemotionMessageSerializer : PBSer<PBAllianceDemotionMessage>
	{
	}
}
