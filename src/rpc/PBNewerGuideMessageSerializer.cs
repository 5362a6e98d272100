/*
 * Closes PBSer over PBNewerGuideMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBNewerGuideMessageSerializer : PBSer<PBNewerGuideMessage>
	{
	}
}
