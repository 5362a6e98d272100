/*
 * Closes PBSer over PBPay3PartyReceiptMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBPay3PartyReceiptMessagePBRequestSerializer : PBSer<PBPay3PartyReceiptMessage.PBRequest>
	{
	}
}
