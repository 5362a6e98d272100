/*
 * Subclasses PBSer for PBFindPVPOpponentMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBFindPVPOpponentMessagePBResponseSerializer : PBSer<PBFindPVPOpponentMessage.PBResponse>
	{
	}
}
