/*
 * Subclasses PBSer for PBEquipRuneMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipRuneMessagePBResponseSerializer : PBSer<PBEquipRuneMessage.PBResponse>
	{
	}
}
