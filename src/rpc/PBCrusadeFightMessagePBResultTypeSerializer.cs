/*
 * Typed PBEnumSer subclass for the empty result enum; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeFightMessagePBResultTypeSerializer : PBEnumSer<PBCrusadeFightMessage.PBResultType>
	{
	}
}
