/*
 * Closes PBSer over PBMysterySummonMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBMysterySummonMessageSerializer : PBSer<PBMysterySummonMessage>
	{
	}
}
