/*
 * Closes the generic PBSer base over PBRecoverAccountMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRecoverAccountMessageSerializer : PBSer<PBRecoverAccountMessage>
	{
	}
}
