/*
 * Subclasses PBSer for the outer PBEquipDecomposeMessage wrapper, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBEquipDecomposeMessageSerializer : PBSer<PBEquipDecomposeMessage>
	{
	}
}
