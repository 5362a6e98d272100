/*
 * Closes the generic PBEnumSer base over PBResultType and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBResultTypeSerializer : PBEnumSer<PBResultType>
	{
	}
}
