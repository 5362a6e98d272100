/*
 * Closes PBSer over PBMysteryRefreshMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMysteryRefreshMessageSerializer : PBSer<PBMysteryRefreshMessage>
	{
	}
}
