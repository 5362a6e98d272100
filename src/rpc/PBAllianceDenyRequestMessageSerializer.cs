/*
 * Binds PBSer to PBAllianceDenyRequestMessage as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceDenyRequestMessageSerializer : PBSer<PBAllianceDenyRequestMessage>
	{
	}
}
