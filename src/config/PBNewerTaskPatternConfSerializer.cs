/*
 * Binds PBSer to PBNewerTaskPatternConf as a concrete type, adding no members.
 */
using com.zenmera.highlord;

namespace config
{
	public class PBNewerTaskPatternConfSerializer : PBSer<PBNewerTaskPatternConf>
	{
	}
}
