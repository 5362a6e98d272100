using System.IO;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.zenmera.highlord
{
	/// <summary>
	/// Static Read/Write for one message type, handed over to the runtime type model through the
	/// message's raw bytes: the runtime model cannot work on the reader or writer it is given.
	/// </summary>
	public class PBSer<T> where T : class
	{
		public static void Write(T obj, ProtoWriter writer)
		{
			MemoryStream stream = new MemoryStream();
			RuntimeTypeModel.Default.Serialize(stream, obj);
			ProtoWriter.AppendExtensionData(new RawFields(stream.ToArray()), writer);
		}

		public static T Read(T obj, ProtoReader reader)
		{
			RawFields raw = new RawFields();
			while (reader.ReadFieldHeader() > 0)
			{
				reader.AppendExtensionData(raw);
			}
			return (T)RuntimeTypeModel.Default.Deserialize(raw.ToStream(), obj, typeof(T));
		}
	}
}
