/*
 * Subclasses PBSer for PBEquipDecomposeMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipDecomposeMessagePBRequestSerializer : PBSer<PBEquipDecomposeMessage.PBRequest>
	{
	}
}
