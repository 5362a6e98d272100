/*
 * Closes PBSer over PBMysteryExchangeMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMysteryExchangeMessagePBResponseSerializer : PBSer<PBMysteryExchangeMessage.PBResponse>
	{
	}
}
