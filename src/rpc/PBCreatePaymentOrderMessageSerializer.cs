/*
 * Typed PBSer subclass for the payment-order message; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCreatePaymentOrderMessageSerializer : PBSer<PBCreatePaymentOrderMessage>
	{
	}
}
