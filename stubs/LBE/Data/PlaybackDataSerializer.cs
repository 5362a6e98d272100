// Stand-in for the battle simulation (LBE.Data): the serializer DataModelSerializer calls for PlaybackData.
using com.zenmera.highlord;

namespace LBE.Data
{
	public class PlaybackDataSerializer : PBSer<PlaybackData>
	{
	}
}
