/*
 * Declares an empty PBSer subclass closed over PBGetHeroBaseInfoMessage.PBHeroBase.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetHeroBaseInfoMessagePBHeroBaseSerializer : PBSer<PBGetHeroBaseInfoMessage.PBHeroBase>
	{
	}
}
