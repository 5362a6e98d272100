/*
 * Declares an empty subclass of PBEnumSer bound to the PBBaseMessage.Action enum.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBBaseMessageActionSerializer : PBEnumSer<PBBaseMessage.Action>
	{
	}
}
