using System;
using ProtoBuf;

namespace com.zenmera.highlord
{
	/// <summary>
	/// Static Read/Write for one enum type: its value as a varint in field 1, as the chat room type
	/// serializer writes it. A value outside the enum's cases is refused both ways.
	/// </summary>
	public class PBEnumSer<T> where T : struct, Enum
	{
		public static void Write(T obj, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			if (!Enum.IsDefined(typeof(T), obj))
			{
				ProtoWriter.ThrowEnumException(writer, obj);
			}
			ProtoWriter.WriteInt32(Convert.ToInt32(obj), writer);
		}

		public static T Read(T obj, ProtoReader reader)
		{
			int num = reader.ReadInt32();
			if (!Enum.IsDefined(typeof(T), num))
			{
				reader.ThrowEnumException(typeof(T), num);
			}
			return (T)Enum.ToObject(typeof(T), num);
		}
	}
}
