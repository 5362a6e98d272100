/*
 * Closes the enum serializer base PBEnumSer over PBViewPVPOpponent.PBGrabProb, adding nothing.
 */
using com.zenmera.highlord;

namespace view
{
	public class PBViewPVPOpponentPBGrabProbSerializer : PBEnumSer<PBViewPVPOpponent.PBGrabProb>
	{
	}
}
