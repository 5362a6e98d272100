/*
 * Subclasses PBSer for the outer PBFindPVPOpponentMessage wrapper, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBFindPVPOpponentMessageSerializer : PBSer<PBFindPVPOpponentMessage>
	{
	}
}
