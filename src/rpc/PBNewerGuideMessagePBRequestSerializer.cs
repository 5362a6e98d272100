/*
 * Closes PBSer over PBNewerGuideMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBNewerGuideMessagePBRequestSerializer : PBSer<PBNewerGuideMessage.PBRequest>
	{
	}
}
