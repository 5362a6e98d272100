/*
 * Binds PBViewRaidInstance to PBSer without adding any members of its own.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewRaidInstanceSerializer : PBSer<PBViewRaidInstance>
	{
	}
}
