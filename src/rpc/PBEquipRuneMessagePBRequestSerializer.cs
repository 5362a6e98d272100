/*
 * Subclasses PBSer for PBEquipRuneMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipRuneMessagePBRequestSerializer : PBSer<PBEquipRuneMessage.PBRequest>
	{
	}
}
