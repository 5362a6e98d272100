/*
 * Declares an empty PBSer subclass closed over the hero-reset request type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBHeroResetMessagePBRequestSerializer : PBSer<PBHeroResetMessage.PBRequest>
	{
	}
}
