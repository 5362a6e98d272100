/*
 * Closes the generic PBSer base over PBBattleResultMessage with no added members.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBBattleResultMessageSerializer : PBSer<PBBattleResultMessage>
	{
	}
}
