/*
 * Closes PBSer over PBInstanceResetMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBInstanceResetMessageSerializer : PBSer<PBInstanceResetMessage>
	{
	}
}
