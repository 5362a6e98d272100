/*
 * Closes the generic PBSer base over PBSetNameMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSetNameMessageSerializer : PBSer<PBSetNameMessage>
	{
	}
}
