/*
 * Closes PBSer over PBLoginMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBLoginMessageSerializer : PBSer<PBLoginMessage>
	{
	}
}
