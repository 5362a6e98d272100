using System.IO;
using ProtoBuf;

namespace com.zenmera.highlord
{
	/// <summary>
	/// Holds the raw bytes of a message's fields, so that they can pass between a ProtoWriter or
	/// ProtoReader and the runtime type model.
	/// </summary>
	public class RawFields : IExtensible, IExtension
	{
		private MemoryStream stream = new MemoryStream();

		public RawFields()
		{
		}

		public RawFields(byte[] bytes)
		{
			stream.Write(bytes, 0, bytes.Length);
		}

		public MemoryStream ToStream()
		{
			return new MemoryStream(stream.ToArray());
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return this;
		}

		Stream IExtension.BeginAppend()
		{
			return stream;
		}

		void IExtension.EndAppend(Stream s, bool commit)
		{
		}

		Stream IExtension.BeginQuery()
		{
			return ToStream();
		}

		void IExtension.EndQuery(Stream s)
		{
			s.Dispose();
		}

		int IExtension.GetLength()
		{
			return (int)stream.Length;
		}
	}
}
