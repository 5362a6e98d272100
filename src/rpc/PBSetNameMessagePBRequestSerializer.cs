/*
 * Closes the generic PBSer base over PBSetNameMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSetNameMessagePBRequestSerializer : PBSer<PBSetNameMessage.PBRequest>
	{
	}
}
