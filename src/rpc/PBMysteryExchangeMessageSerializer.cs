/*
 * Closes PBSer over PBMysteryExchangeMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMysteryExchangeMessageSerializer : PBSer<PBMysteryExchangeMessage>
	{
	}
}
