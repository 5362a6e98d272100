/*
 * Binds PBSer to PBAllianceInstanceDropAppDetail as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceInstanceDropAppDetailSerializer : PBSer<PBAllianceInstanceDropAppDetail>
	{
	}
}
