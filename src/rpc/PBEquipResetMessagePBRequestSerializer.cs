/*
 * Subclasses PBSer for PBEquipResetMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipResetMessagePBRequestSerializer : PBSer<PBEquipResetMessage.PBRequest>
	{
	}
}
