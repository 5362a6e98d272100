/*
 * Subclasses PBSer for PBFindPVPOpponentMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBFindPVPOpponentMessagePBRequestSerializer : PBSer<PBFindPVPOpponentMessage.PBRequest>
	{
	}
}
