/*
 * Closes PBSer over PBNewerGuideMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBNewerGuideMessagePBResponseSerializer : PBSer<PBNewerGuideMessage.PBResponse>
	{
	}
}
