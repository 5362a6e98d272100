/*
 * Closes the generic PBSer base over PBSendAllianceMailMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSendAllianceMailMessageSerializer : PBSer<PBSendAllianceMailMessage>
	{
	}
}
