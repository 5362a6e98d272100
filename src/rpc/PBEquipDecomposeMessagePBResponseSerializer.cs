/*
 * Subclasses PBSer for PBEquipDecomposeMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipDecomposeMessagePBResponseSerializer : PBSer<PBEquipDecomposeMessage.PBResponse>
	{
	}
}
