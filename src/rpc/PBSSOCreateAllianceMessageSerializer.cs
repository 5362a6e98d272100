/*
 * Closes the generic PBSer base over PBSSOCreateAllianceMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSSOCreateAllianceMessageSerializer : PBSer<PBSSOCreateAllianceMessage>
	{
	}
}
