/*
 * Closes PBSer over PBPay3PartyReceiptMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBPay3PartyReceiptMessagePBResponseSerializer : PBSer<PBPay3PartyReceiptMessage.PBResponse>
	{
	}
}
