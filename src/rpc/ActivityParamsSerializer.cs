/*
 * Binds PBSer to ActivityParams as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class ActivityParamsSerializer : PBSer<ActivityParams>
	{
	}
}
