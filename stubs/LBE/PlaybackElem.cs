// Stand-in for the battle simulation (LBE): one recorded order of a fight and the flat int[] <-> int[][] form.
using System.Collections.Generic;

namespace LBE
{
	public class PlaybackElem
	{
		public const int RETREAT = 1;
		public const int AUTO_SPELL = 2;
		public const int FINISH = 3;
		public const int TAP_SPELL = 4;

		// FrameCount when the order took effect
		public int Frame;

		public int Kind;

		public int[] Values;

		public PlaybackElem(int frame, int kind, params int[] values)
		{
			Frame = frame;
			Kind = kind;
			Values = values ?? new int[0];
		}

		public int Value(int index)
		{
			return index < Values.Length ? Values[index] : 0;
		}

		public int[] ToInts()
		{
			int[] data = new int[Values.Length + 2];
			data[0] = Frame;
			data[1] = Kind;
			Values.CopyTo(data, 2);
			return data;
		}

		public static PlaybackElem FromInts(int[] data)
		{
			if (data == null || data.Length < 2)
			{
				return null;
			}
			int[] values = new int[data.Length - 2];
			System.Array.Copy(data, 2, values, 0, values.Length);
			return new PlaybackElem(data[0], data[1], values);
		}

		// flat form: each inner array as its length followed by its values
		public static int[][] ToIntsInts(int[] data)
		{
			List<int[]> result = new List<int[]>();
			int i = 0;
			while (data != null && i < data.Length)
			{
				int count = data[i++];
				if (count < 0 || count > data.Length - i)
				{
					break;
				}
				int[] elem = new int[count];
				System.Array.Copy(data, i, elem, 0, count);
				result.Add(elem);
				i += count;
			}
			return result.ToArray();
		}

		public static int[] ToInts(int[][] data)
		{
			List<int> result = new List<int>();
			if (data != null)
			{
				foreach (int[] elem in data)
				{
					int[] e = elem ?? new int[0];
					result.Add(e.Length);
					result.AddRange(e);
				}
			}
			return result.ToArray();
		}
	}
}
