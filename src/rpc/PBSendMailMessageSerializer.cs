/*
 * Closes the generic PBSer base over PBSendMailMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSendMailMessageSerializer : PBSer<PBSendMailMessage>
	{
	}
}
