/*
 * Closes PBSer over PBPay3PartyReceiptMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBPay3PartyReceiptMessageSerializer : PBSer<PBPay3PartyReceiptMessage>
	{
	}
}
