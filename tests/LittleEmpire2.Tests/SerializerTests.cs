/*
 * Checks the protobuf-net TypeModel subclasses DataModelSerializer and ConfigSerializer. Each test
 * serializes a message with Bytes, reads it back with RoundTrip or Deserialize, and compares
 * fields. Contains searches the raw bytes to show that a user nested in an envelope is encoded
 * exactly as a user on its own. Further tests expect serialization to throw for enum values
 * outside their cases and for instances of a subclass.
 */
using System;
using System.IO;
using com.zenmera.highlord;
using config;
using ProtoBuf.Meta;
using rpc;
using view;
using Xunit;

namespace LittleEmpire2.Tests
{
	public class SerializerTests
	{
		private static byte[] Bytes(TypeModel model, object obj)
		{
			MemoryStream stream = new MemoryStream();
			model.Serialize(stream, obj);
			// ToArray copies only the bytes actually written.
			return stream.ToArray();
		}

		private static T RoundTrip<T>(TypeModel model, T obj)
		{
			// Passing null means no existing instance is filled, so a new T is created.
			return (T)model.Deserialize(new MemoryStream(Bytes(model, obj)), null, typeof(T));
		}

		private static bool Contains(byte[] hay, byte[] needle)
		{
			// Tries every start offset where the needle still fits. An empty needle matches at
			// offset 0.
			for (int i = 0; i + needle.Length <= hay.Length; i++)
			{
				int j = 0;
				while (j < needle.Length && hay[i + j] == needle[j]) j++;
				if (j == needle.Length) return true;
			}
			return false;
		}

		private static PBViewUser User()
		{
			PBViewUser user = new PBViewUser();
			user.level = 5;
			user.gold = 1200;
			user.heroes.Add(new PBViewHero());
			return user;
		}

		[Fact]
		public void BaseMessageCarriesUserThroughDataModelSerializer()
		{
			DataModelSerializer model = new DataModelSerializer();
			PBBaseMessage msg = new PBBaseMessage();
			msg.action = PBBaseMessage.Action.AGREE_INVITE;
			msg.sync = new PBSyncMessage();
			msg.sync.commonResponse = new PBCommonResponse();
			msg.sync.commonResponse.city = User();

			byte[] bytes = Bytes(model, msg);
			PBBaseMessage back = (PBBaseMessage)model.Deserialize(new MemoryStream(bytes), null, typeof(PBBaseMessage));

			PBViewUser user = back.sync.commonResponse.city;
			Assert.Equal(5, user.level);
			// Reading back a level that was set raises levelSpecified, while mojo, never set,
			// stays unspecified.
			Assert.True(user.levelSpecified);
			Assert.Equal(1200, user.gold);
			Assert.Single(user.heroes);
			Assert.False(user.mojoSpecified);
			// The user inside the envelope is laid out as PBViewUserSerializer writes it alone:
			// level 5 in field 23 is the tag 0xB8 0x01 and the value 5.
			byte[] alone = Bytes(model, User());
			// The tag is 23 << 3 | wire type 0 = 184. As a varint, its low seven bits 0x38 with
			// the continuation bit give 0xB8, then 184 >> 7 = 1. The check expects two bytes to
			// come before it.
			Assert.Equal(new byte[] { 0xB8, 0x01, 5 }, new byte[] { alone[2], alone[3], alone[4] });
			// The user's bytes appear contiguously inside the envelope, unchanged by the nesting.
			Assert.True(Contains(bytes, alone));
		}

		[Fact]
		public void ConfigSerializerReadsBackInstanceConfWithItems()
		{
			ConfigSerializer model = new ConfigSerializer();
			PBInstanceNewConf conf = new PBInstanceNewConf();
			PBInstanceItemConf item = new PBInstanceItemConf();
			item.levelId = 101;
			item.type = PBInstanceItemConf.PBInstanceType.PBInstanceType_Elite;
			item.rewardInfo.Add(7);
			item.rewardInfo.Add(9);
			item.chapterMap = "map1";
			conf.normalInstances.Add(item);
			conf.eliteInstances.Add(new PBInstanceItemConf());
			conf.instanceArts.Add(new PBInstanceArtConf());

			PBInstanceNewConf back = RoundTrip(model, conf);

			Assert.Single(back.normalInstances);
			Assert.Equal(101, back.normalInstances[0].levelId);
			// The Elite type survives even though the item sits in normalInstances.
			Assert.Equal(PBInstanceItemConf.PBInstanceType.PBInstanceType_Elite, back.normalInstances[0].type);
			Assert.Equal(new[] { 7, 9 }, back.normalInstances[0].rewardInfo);
			Assert.Equal("map1", back.normalInstances[0].chapterMap);
			Assert.Single(back.eliteInstances);
			Assert.Single(back.instanceArts);
		}

		[Fact]
		public void ItemConfRewardsGoThroughTheConfigSerializer()
		{
			ConfigSerializer model = new ConfigSerializer();
			PBItemConf conf = new PBItemConf();
			conf.gid = 3;
			conf.nameId = "item_3";
			PBConfReward reward = new PBConfReward();
			reward.count = 4;
			conf.sellPrice.Add(reward);

			PBItemConf back = RoundTrip(model, conf);

			Assert.Equal(3, back.gid);
			Assert.Equal("item_3", back.nameId);
			Assert.Equal(4, back.sellPrice[0].count);
		}

		[Fact]
		public void EnumValueOutsideItsCasesIsRefused()
		{
			DataModelSerializer model = new DataModelSerializer();
			// 7, −3 and 9 are cast to enums whose cases do not include them, and any exception
			// type is accepted.
			Assert.ThrowsAny<Exception>(() => Bytes(model, (com.zenmera.highlordserver.proto.chat.PBChatViewMessage.RoomType)7));
			Assert.ThrowsAny<Exception>(() => Bytes(model, (PBBaseMessage.Action)(-3)));
			PBInstanceItemConf item = new PBInstanceItemConf();
			item.type = (PBInstanceItemConf.PBInstanceType)9;
			Assert.ThrowsAny<Exception>(() => Bytes(new ConfigSerializer(), item));
		}

		private class SubUser : PBViewUser
		{
		}

		[Fact]
		public void SubclassInstanceIsRefused()
		{
			Assert.Throws<InvalidOperationException>(() => Bytes(new DataModelSerializer(), new SubUser()));
			// Calling the generated writer directly refuses the subclass too, even with null as
			// its second argument.
			Assert.Throws<InvalidOperationException>(() => PBViewUserSerializer.Write(new SubUser(), null));
		}
	}
}
