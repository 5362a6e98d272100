/*
 * Closes the generic PBSer base over PBMojoConf; the body adds nothing.
 */
using com.zenmera.highlord;

namespace userconfigs
{
	public class PBMojoConfSerializer : PBSer<PBMojoConf>
	{
	}
}
