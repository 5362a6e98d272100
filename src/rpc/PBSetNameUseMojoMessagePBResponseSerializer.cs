/*
 * Closes the generic PBSer base over PBSetNameUseMojoMessage.PBResponse and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSetNameUseMojoMessagePBResponseSerializer : PBSer<PBSetNameUseMojoMessage.PBResponse>
	{
	}
}
