/*
 * Declares an empty subclass of PBSer bound to PBArenaPVPFightMessage, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBArenaPVPFightMessageSerializer : PBSer<PBArenaPVPFightMessage>
	{
	}
}
