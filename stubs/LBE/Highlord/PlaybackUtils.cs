// Stand-in for the battle simulation (LBE.Highlord): converts a Playback to the PlaybackData the game sends and back.
using System.Collections.Generic;
using LBE.Data;

namespace LBE.Highlord
{
	public static class PlaybackUtils
	{
		// manipulationData: the flat form of [frame, kind, values...] per order
		public static PlaybackData Encode(Playback playback)
		{
			if (playback == null)
			{
				return null;
			}
			PlaybackData data = new PlaybackData();
			data.leftArmyData.AddRange(PlaybackElem.ToInts(playback.LeftArmyData));
			data.rightArmyData.AddRange(PlaybackElem.ToInts(playback.RightArmyData));
			data.constrainData.AddRange(PlaybackElem.ToInts(playback.ConstrainData));
			List<int[]> elems = new List<int[]>();
			foreach (PlaybackElem elem in playback.Elems)
			{
				elems.Add(elem.ToInts());
			}
			data.manipulationData.AddRange(PlaybackElem.ToInts(elems.ToArray()));
			data.versionId = playback.VersionId;
			data.configVersionId = playback.ConfigVersionId;
			data.mode = playback.Mode;
			return data;
		}

		public static Playback Decode(PlaybackData data)
		{
			if (data == null)
			{
				return null;
			}
			Playback playback = new Playback();
			playback.LeftArmyData = PlaybackElem.ToIntsInts(ToArray(data.leftArmyData));
			playback.RightArmyData = PlaybackElem.ToIntsInts(ToArray(data.rightArmyData));
			playback.ConstrainData = PlaybackElem.ToIntsInts(ToArray(data.constrainData));
			foreach (int[] ints in PlaybackElem.ToIntsInts(ToArray(data.manipulationData)))
			{
				PlaybackElem elem = PlaybackElem.FromInts(ints);
				if (elem != null)
				{
					playback.Elems.Add(elem);
				}
			}
			playback.VersionId = data.versionId;
			playback.ConfigVersionId = data.configVersionId;
			playback.Mode = data.mode;
			return playback;
		}

		private static int[] ToArray(List<int> list)
		{
			return list != null ? list.ToArray() : new int[0];
		}
	}
}
