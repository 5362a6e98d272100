/*
 * Declares an empty PBSer subclass closed over the hero-reset response type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBHeroResetMessagePBResponseSerializer : PBSer<PBHeroResetMessage.PBResponse>
	{
	}
}
