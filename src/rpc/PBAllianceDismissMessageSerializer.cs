/*
 * Binds PBSer to PBAllianceDismissMessage as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceDismissMessageSerializer : PBSer<PBAllianceDismissMessage>
	{
	}
}
