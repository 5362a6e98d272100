/*
 * Closes the generic PBSer base over PBSetNameMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSetNameMessagePBResponseSerializer : PBSer<PBSetNameMessage.PBResponse>
	{
	}
}
