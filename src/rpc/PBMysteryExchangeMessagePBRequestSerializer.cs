/*
 * Closes PBSer over PBMysteryExchangeMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMysteryExchangeMessagePBRequestSerializer : PBSer<PBMysteryExchangeMessage.PBRequest>
	{
	}
}
