/*
 * Subclasses PBSer for the outer PBGetActivationCodeRewardMessage wrapper, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetActivationCodeRewardMessageSerializer : PBSer<PBGetActivationCodeRewardMessage>
	{
	}
}
