/*
 * Closes PBSer over PBMysteryAutoRefreshMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMysteryAutoRefreshMessageSerializer : PBSer<PBMysteryAutoRefreshMessage>
	{
	}
}
