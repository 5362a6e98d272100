/*
 * Closes the generic PBSer base over PBSetNameUseMojoMessage.PBRequest and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSetNameUseMojoMessagePBRequestSerializer : PBSer<PBSetNameUseMojoMessage.PBRequest>
	{
	}
}
