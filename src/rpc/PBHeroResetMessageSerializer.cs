/*
 * Declares an empty PBSer subclass closed over the hero-reset wrapper type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBHeroResetMessageSerializer : PBSer<PBHeroResetMessage>
	{
	}
}
