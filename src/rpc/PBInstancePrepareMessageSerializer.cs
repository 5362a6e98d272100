/*
 * Declares an empty PBSer subclass closed over the instance-prepare wrapper type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBInstancePrepareMessageSerializer : PBSer<PBInstancePrepareMessage>
	{
	}
}
