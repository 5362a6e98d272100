/*
 * Subclasses PBSer for PBEquipResetMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipResetMessagePBResponseSerializer : PBSer<PBEquipResetMessage.PBResponse>
	{
	}
}
