/*
 * Converts the instance configuration records between objects and the protobuf wire format with
 * direct ProtoWriter and ProtoReader calls, one static Write or Read method per type. The
 * item-record Write emits each scalar only when its Specified flag is set, and each repeated int
 * list as one tagged value per element, in ascending tag order. The item-record Read takes tags in
 * any order, creates the target object when it first needs one and sets the same flags. The enum
 * pair fixes the wire numbers 0 to 3. The container Write nests each item record as a
 * length-prefixed sub-message by calling the item Write between StartSubItem and EndSubItem, and
 * unknown tags kept by Read are appended again by both Write methods after their known fields.
 */
namespace com.zenmera.highlord {
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using config;
  using ProtoBuf.Meta;
    
  public sealed partial class ConfigSerializer : TypeModel {
    
    /// <summary>
    /// Serializes one item record into writer field by field; when called from the container Write,
    /// the writer is already inside a sub-item opened for this record. Fields guarded by a
    /// Specified flag are skipped when the flag is false, so an unset field and a field holding 0
    /// differ on the wire: instanceId 0 with the flag set writes the two bytes 0x08 0x00, while the
    /// flag unset writes nothing.
    /// </summary>
    public static void Write(global::config.PBInstanceItemConf obj, ProtoBuf.ProtoWriter writer) {
      
      // Only the exact type is accepted; a subclass instance makes ThrowUnexpectedSubtype throw
      // instead of being written with this layout. obj must not be null, because GetType on a null
      // reference throws NullReferenceException before any check runs.
      if(obj.GetType() != typeof(global::config.PBInstanceItemConf)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.PBInstanceItemConf), obj.GetType());
      }
          // Every scalar follows the same rule: read the value only when its Specified flag is
          // true, then write a Variant header with the field number followed by the value.
          if (obj.instanceIdSpecified)
          {
              int num = obj.instanceId;
              ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
              // WriteInt32 uses plain varint encoding, so a positive value such as 300 takes two
              // bytes (0xAC 0x02), while any negative value is sign-extended and takes ten bytes.
              ProtoBuf.ProtoWriter.WriteInt32(num, writer);
          }
          if (obj.levelIdSpecified)
          {
              int num2 = obj.levelId;
              // A header is the varint of (field << 3) | wire type; for field 2 with Variant (0)
              // that is 16, the single byte 0x10.
              ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
              ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
          }
          if (obj.levelIndexSpecified)
          {
              int num3 = obj.levelIndex;
              ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
              ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
          }
          if (obj.openLevelGidSpecified)
          {
              int num4 = obj.openLevelGid;
              ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
              ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
          }
          if (obj.typeSpecified)
          {
              // The enum is not written as its CLR integer: the switch below maps each of the four
              // named members to a literal wire number, so the stored format depends on these
              // cases and not on the enum's underlying values, and a new member needs a case here
              // and in both Read methods.
              global::config.PBInstanceItemConf.PBInstanceType enumType = obj.type;
              // The header is written before the value is checked, so an unmapped value fails
              // after the tag-5 header is already in the output.
              ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
              switch (enumType)
              {
                  case global::config.PBInstanceItemConf.PBInstanceType.PBInstanceType_MainLine:
                      {
                          // MainLine maps to 0; because the Specified flag gates the field,
                          // MainLine with the flag set is still written, as the two bytes 0x28
                          // 0x00 ((5 << 3) | 0 = 40).
                          ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                          break;
                      }
                  case global::config.PBInstanceItemConf.PBInstanceType.PBInstanceType_Elite:
                      {
                          ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                          break;
                      }
                  case global::config.PBInstanceItemConf.PBInstanceType.PBInstanceType_Guild:
                      {
                          ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                          break;
                      }
                  case global::config.PBInstanceItemConf.PBInstanceType.PBInstanceType_Raid:
                      {
                          ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                          break;
                      }
                  // Any value other than the four members, such as an arbitrary int cast to the
                  // enum, goes to ThrowEnumException instead of being emitted as a number.
                  default:
                      {
                          ProtoBuf.ProtoWriter.ThrowEnumException(writer, enumType);
                          break;
                      }
              }
          }
          if (obj.staminaCostSpecified)
          {
              int num5 = obj.staminaCost;
              ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
              ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
          }
          if (obj.maxPlayCountSpecified)
          {
              int num6 = obj.maxPlayCount;
              ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
              ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
          }
          if (obj.minUserLevelSpecified)
          {
              int num7 = obj.minUserLevel;
              ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
              ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
          }
          if (obj.goldSpecified)
          {
              int num8 = obj.gold;
              ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
              ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
          }
          if (obj.playerExpSpecified)
          {
              int num9 = obj.playerExp;
              ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
              ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
          }
          if (obj.heroExpSpecified)
          {
              int num10 = obj.heroExp;
              ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
              ProtoBuf.ProtoWriter.WriteInt32(num10, writer);
          }
          
          // Repeated int fields have no Specified flag: a null list and an empty list both write
          // nothing, and a list of n values writes n separate tag-12 entries rather than one
          // packed block.
          List<int> rewardInfo = obj.rewardInfo;
          if (rewardInfo != null)
          {
              List<int>.Enumerator enumerator;

              enumerator = rewardInfo.GetEnumerator();
              while (enumerator.MoveNext())
              {
                  int item = enumerator.Current;
                  // A header precedes every element; the list [5, 7] becomes 0x60 0x05 0x60 0x07,
                  // since (12 << 3) | 0 is 96, which is 0x60.
                  ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
                  ProtoBuf.ProtoWriter.WriteInt32(item, writer);
              }
          }
          
          if (obj.refreshCountSpecified)
          {
              int num15 = obj.refreshCount;
              ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
              ProtoBuf.ProtoWriter.WriteInt32(num15, writer);
          }
          // Tags are not contiguous: after 13 the next field is 20, and the hex literals that
          // follow continue the sequence, 0x15 being 21, 0x16 being 22 and 0x17 being 23. The Read
          // switch must use the same number for each field or the value lands in the wrong member.
          if (obj.artIdSpecified)
          {
              int num16 = obj.artId;
              ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
              ProtoBuf.ProtoWriter.WriteInt32(num16, writer);
          }
          if (obj.monsterIdSpecified)
          {
              int num17 = obj.monsterId;
              ProtoBuf.ProtoWriter.WriteFieldHeader(0x15, ProtoBuf.WireType.Variant, writer);
              ProtoBuf.ProtoWriter.WriteInt32(num17, writer);
          }
          if (obj.enterStageSpecified)
          {
              int num18 = obj.enterStage;
              ProtoBuf.ProtoWriter.WriteFieldHeader(0x16, ProtoBuf.WireType.Variant, writer);
              ProtoBuf.ProtoWriter.WriteInt32(num18, writer);
          }
          if (obj.sceneDirectionSpecified)
          {
              int num19 = obj.sceneDirection;
              ProtoBuf.ProtoWriter.WriteFieldHeader(0x17, ProtoBuf.WireType.Variant, writer);
              ProtoBuf.ProtoWriter.WriteInt32(num19, writer);
          }
          if (obj.specialEffectIdSpecified)
          {
              int num20 = obj.specialEffectId;
              // 0x21 and 0x22 are tags 33 and 34; tags 24 to 32 are not written by this method.
              ProtoBuf.ProtoWriter.WriteFieldHeader(0x21, ProtoBuf.WireType.Variant, writer);
              ProtoBuf.ProtoWriter.WriteInt32(num20, writer);
          }
          if (obj.specialEffectLevelSpecified)
          {
              int num21 = obj.specialEffectLevel;
              ProtoBuf.ProtoWriter.WriteFieldHeader(0x22, ProtoBuf.WireType.Variant, writer);
              ProtoBuf.ProtoWriter.WriteInt32(num21, writer);
          }
          
          List<int> opponentInfo = obj.opponentInfo;
          if (opponentInfo != null)
          {
              List<int>.Enumerator enumerator2;

              enumerator2 = opponentInfo.GetEnumerator();
              while (enumerator2.MoveNext())
              {
                  int item = enumerator2.Current;
                  // opponentInfo uses tag 0x23 (35) and showNpc below uses 0x24 (36); both are
                  // written unpacked with one header per element, like rewardInfo.
                  ProtoBuf.ProtoWriter.WriteFieldHeader(0x23, ProtoBuf.WireType.Variant, writer);
                  ProtoBuf.ProtoWriter.WriteInt32(item, writer);
              }
          }
          
          List<int> showNpc = obj.showNpc;
          if (showNpc != null)
          {
              List<int>.Enumerator enumerator3;

              enumerator3 = showNpc.GetEnumerator();
              while (enumerator3.MoveNext())
              {
                  int item = enumerator3.Current;
                  ProtoBuf.ProtoWriter.WriteFieldHeader(0x24, ProtoBuf.WireType.Variant, writer);
                  ProtoBuf.ProtoWriter.WriteInt32(item, writer);
              }
          }
          // String fields need both conditions, the Specified flag and a non-null value. A flag
          // that is true with a null string writes nothing, so the Read method never sees tag 37
          // for that record.
          if (obj.chapterMapSpecified)
          {
              string str5 = obj.chapterMap;
              if (str5 != null)
              {
                  // WireType.String means length-delimited: WriteString emits the UTF-8 byte
                  // length as a varint, then the bytes. For tag 37 the header (37 << 3) | 2 = 298
                  // itself needs two varint bytes, so "abc" costs two header bytes, one length
                  // byte and three data bytes.
                  ProtoBuf.ProtoWriter.WriteFieldHeader(0x25, ProtoBuf.WireType.String, writer);
                  ProtoBuf.ProtoWriter.WriteString(str5, writer);
              }
          }
          if (obj.raidCoordinateSpecified)
          {
              string str6 = obj.raidCoordinate;
              if (str6 != null)
              {
                  ProtoBuf.ProtoWriter.WriteFieldHeader(0x26, ProtoBuf.WireType.String, writer);
                  ProtoBuf.ProtoWriter.WriteString(str6, writer);
              }
          }
          if (obj.bossIdSpecified)
          {
              int num26 = obj.bossId;
              // 0x27 is tag 39; worldMap below uses the decimal literal 40, so the literal styles
              // mix but the sequence runs 37, 38, 39, 40.
              ProtoBuf.ProtoWriter.WriteFieldHeader(0x27, ProtoBuf.WireType.Variant, writer);
              ProtoBuf.ProtoWriter.WriteInt32(num26, writer);
          }
          if (obj.worldMapSpecified)
          {
              string str7 = obj.worldMap;
              if (str7 != null)
              {
                  ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.String, writer);
                  ProtoBuf.ProtoWriter.WriteString(str7, writer);
              }
          }
          if (obj.soldierTypeSpecified)
          {
              int num28 = obj.soldierType;
              // 0x69 is tag 105, far above the others. Its Variant header is 105 << 3 = 840, which
              // does not fit in seven bits and is written as the two bytes 0xC8 0x06.
              ProtoBuf.ProtoWriter.WriteFieldHeader(0x69, ProtoBuf.WireType.Variant, writer);
              ProtoBuf.ProtoWriter.WriteInt32(num28, writer);
          }
          if (obj.monsterIconSpecified)
          {
              string str8 = obj.monsterIcon;
              if (str8 != null)
              {
                  // 0x72 through 0x75 are tags 114 to 117, the four string fields that close the
                  // record; each header takes two bytes, for example (114 << 3) | 2 = 914 gives
                  // 0x92 0x07.
                  ProtoBuf.ProtoWriter.WriteFieldHeader(0x72, ProtoBuf.WireType.String, writer);
                  ProtoBuf.ProtoWriter.WriteString(str8, writer);
              }
          }
          if (obj.monsterNameSpecified)
          {
              string str9 = obj.monsterName;
              if (str9 != null)
              {
                  ProtoBuf.ProtoWriter.WriteFieldHeader(0x73, ProtoBuf.WireType.String, writer);
                  ProtoBuf.ProtoWriter.WriteString(str9, writer);
              }
          }
          if (obj.nameIdSpecified)
          {
              string str10 = obj.nameId;
              if (str10 != null)
              {
                  ProtoBuf.ProtoWriter.WriteFieldHeader(0x74, ProtoBuf.WireType.String, writer);
                  ProtoBuf.ProtoWriter.WriteString(str10, writer);
              }
          }
          if (obj.descriptionIdSpecified)
          {
              string str11 = obj.descriptionId;
              if (str11 != null)
              {
                  ProtoBuf.ProtoWriter.WriteFieldHeader(0x75, ProtoBuf.WireType.String, writer);
                  ProtoBuf.ProtoWriter.WriteString(str11, writer);
              }
          }
          // Runs after all known fields so that unknown fields that Read captured on this object
          // are written back, which keeps data this method does not model through a read and write
          // cycle.
          ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields from reader into obj until the current message ends and returns the record.
    /// When obj is supplied, the fields merge into it: scalars are overwritten and fields absent
    /// from the stream keep their values. When obj is null, a new instance is created at the first
    /// field, or at the end if the message has none, so a returned result is never null.
    /// </summary>
    public static global::config.PBInstanceItemConf Read(global::config.PBInstanceItemConf obj, ProtoBuf.ProtoReader reader) {
          int tag;
          // ReadFieldHeader returns the next field number, or 0 when the message or stream is
          // exhausted, which ends the loop; it also sets the wire type that the repeated-field
          // cases inspect.
          while ((tag = reader.ReadFieldHeader()) > 0)
          {
              int num;
              // The case bodies share one shape: pick obj or a fresh instance, read the value, set
              // the field and its Specified flag, then store the instance back into obj so later
              // tags see it.
              switch (tag)
              {
                  case 1:
                      {
                          // The fresh-instance step sits in every case because any tag may arrive
                          // first; only the first case reached creates an object, and obj stays
                          // non-null for the rest of the loop.
                          global::config.PBInstanceItemConf instancePredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local3 = new global::config.PBInstanceItemConf();
                              // NoteObject registers the new instance with the reader before any
                              // value is read into it, the same call made in every other case and
                              // at the end of the method.
                              ProtoBuf.ProtoReader.NoteObject(local3, reader);
                              instancePredicate = local3;
                          }
                          // If tag 1 appears more than once, the last value wins because the field
                          // is simply overwritten; reading instanceId 3 and then 8 leaves 8.
                          // ReadInt32 also accepts the ten-byte form that negative values take.
                          num = reader.ReadInt32();
                          instancePredicate.instanceId = num;
                          // Setting the flag lets Write emit this field again; without it, a value
                          // read from the stream would be dropped on the next write.
                          instancePredicate.instanceIdSpecified = true;
                          obj = instancePredicate;
                          break;
                      }
                  case 2:
                      {
                          global::config.PBInstanceItemConf levelIdPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local4 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local4, reader);
                              levelIdPredicate = local4;
                          }
                          num = reader.ReadInt32();
                          levelIdPredicate.levelId = num;
                          levelIdPredicate.levelIdSpecified = true;
                          obj = levelIdPredicate;
                          break;
                      }
                  case 3:
                      {
                          global::config.PBInstanceItemConf levelIndexPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local5 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local5, reader);
                              levelIndexPredicate = local5;
                          }
                          num = reader.ReadInt32();
                          levelIndexPredicate.levelIndex = num;
                          levelIndexPredicate.levelIndexSpecified = true;
                          obj = levelIndexPredicate;
                          break;
                      }
                  case 4:
                      {
                          global::config.PBInstanceItemConf openLevelGidPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local6 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local6, reader);
                              openLevelGidPredicate = local6;
                          }
                          num = reader.ReadInt32();
                          openLevelGidPredicate.openLevelGid = num;
                          openLevelGidPredicate.openLevelGidSpecified = true;
                          obj = openLevelGidPredicate;
                          break;
                      }
                  case 5:
                      {
                          global::config.PBInstanceItemConf typePredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local7 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local7, reader);
                              typePredicate = local7;
                          }
                          // The wire number is mapped back through a switch that mirrors the Write
                          // cases: 0 is MainLine, 1 Elite, 2 Guild and 3 Raid.
                          num = reader.ReadInt32();
                          switch (num)
                          {
                              case 0:
                                  {
                                      global::config.PBInstanceItemConf.PBInstanceType prop = global::config.PBInstanceItemConf.PBInstanceType.PBInstanceType_MainLine;
                                      typePredicate.type = prop;
                                      typePredicate.typeSpecified = true;
                                      obj = typePredicate;
                                      // continue skips the rest of this case and resumes the outer
                                      // while loop; obj is already assigned, so nothing after the
                                      // inner switch is needed for a known value.
                                      continue;
                                  }
                              case 1:
                                  {
                                      global::config.PBInstanceItemConf.PBInstanceType prop2 = global::config.PBInstanceItemConf.PBInstanceType.PBInstanceType_Elite;
                                      typePredicate.type = prop2;
                                      typePredicate.typeSpecified = true;
                                      obj = typePredicate;
                                      continue;
                                  }
                              case 2:
                                  {
                                      global::config.PBInstanceItemConf.PBInstanceType prop3 = global::config.PBInstanceItemConf.PBInstanceType.PBInstanceType_Guild;
                                      typePredicate.type = prop3;
                                      typePredicate.typeSpecified = true;
                                      obj = typePredicate;
                                      continue;
                                  }
                              case 3:
                                  {
                                      global::config.PBInstanceItemConf.PBInstanceType prop4 = global::config.PBInstanceItemConf.PBInstanceType.PBInstanceType_Raid;
                                      typePredicate.type = prop4;
                                      typePredicate.typeSpecified = true;
                                      obj = typePredicate;
                                      continue;
                                  }
                          }
                          // Reached only when the number is outside 0 to 3, for example a stored
                          // 7; ThrowEnumException reports the enum type and the raw value instead
                          // of storing it.
                          reader.ThrowEnumException(typeof(global::config.PBInstanceItemConf.PBInstanceType), num);
                          obj = typePredicate;
                          break;
                      }
                  case 6:
                      {
                          global::config.PBInstanceItemConf staminaCostPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local11 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local11, reader);
                              staminaCostPredicate = local11;
                          }
                          num = reader.ReadInt32();
                          staminaCostPredicate.staminaCost = num;
                          staminaCostPredicate.staminaCostSpecified = true;
                          obj = staminaCostPredicate;
                          break;
                      }
                  case 7:
                      {
                          global::config.PBInstanceItemConf maxPlayCountPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local12 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local12, reader);
                              maxPlayCountPredicate = local12;
                          }
                          num = reader.ReadInt32();
                          maxPlayCountPredicate.maxPlayCount = num;
                          maxPlayCountPredicate.maxPlayCountSpecified = true;
                          obj = maxPlayCountPredicate;
                          break;
                      }
                  case 8:
                      {
                          global::config.PBInstanceItemConf minUserLevelPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local13 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local13, reader);
                              minUserLevelPredicate = local13;
                          }
                          num = reader.ReadInt32();
                          minUserLevelPredicate.minUserLevel = num;
                          minUserLevelPredicate.minUserLevelSpecified = true;
                          obj = minUserLevelPredicate;
                          break;
                      }
                  case 9:
                      {
                          global::config.PBInstanceItemConf goldPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local14 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local14, reader);
                              goldPredicate = local14;
                          }
                          num = reader.ReadInt32();
                          goldPredicate.gold = num;
                          goldPredicate.goldSpecified = true;
                          obj = goldPredicate;
                          break;
                      }
                  case 10:
                      {
                          global::config.PBInstanceItemConf playerExpPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local15 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local15, reader);
                              playerExpPredicate = local15;
                          }
                          num = reader.ReadInt32();
                          playerExpPredicate.playerExp = num;
                          playerExpPredicate.playerExpSpecified = true;
                          obj = playerExpPredicate;
                          break;
                      }
                  case 11:
                      {
                          global::config.PBInstanceItemConf heroExpPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local16 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local16, reader);
                              heroExpPredicate = local16;
                          }
                          num = reader.ReadInt32();
                          heroExpPredicate.heroExp = num;
                          heroExpPredicate.heroExpSpecified = true;
                          obj = heroExpPredicate;
                          break;
                      }
                  case 12:
                      {
                          global::config.PBInstanceItemConf rewardInfoPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local17 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local17, reader);
                              rewardInfoPredicate = local17;
                          }
                          // Repeated ints are appended to the list the record already holds, so
                          // merging into an existing obj extends that list instead of replacing
                          // it: reading [5, 7] into a record holding [1] gives [1, 5, 7].
                          List<int> item = rewardInfoPredicate.rewardInfo;
                          if (item == null)
                          {
                              item = new List<int>();
                          }
                          // Both encodings are accepted. A Variant wire type means unpacked values
                          // with one header each, as Write produces; the String wire type means a
                          // packed block of varints behind a single length prefix.
                          if (reader.WireType != ProtoBuf.WireType.String)
                          {
                              // The field number is kept so that TryReadFieldHeader consumes the
                              // next header only when it has the same tag and leaves any other
                              // header for the outer loop, so a run of consecutive tag-12 values
                              // is read in one pass.
                              int num3 = reader.FieldNumber;
                              do
                              {
                                  item.Add(reader.ReadInt32());
                              }
                              while (reader.TryReadFieldHeader(num3));
                          }
                          else
                          {
                              // StartSubItem reads the length prefix and limits the reader to that
                              // span; HasSubValue then reports whether another varint remains
                              // inside it, so a packed block of four values yields four Add calls.
                              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                              while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                              {
                                  item.Add(reader.ReadInt32());
                              }
                              // EndSubItem must be paired with the token from StartSubItem; it
                              // restores the outer message's bounds so that the next
                              // ReadFieldHeader continues after the packed block.
                              ProtoBuf.ProtoReader.EndSubItem(token, reader);
                          }
                          obj = rewardInfoPredicate;
                          break;
                      }
                  case 13:
                      {
                          global::config.PBInstanceItemConf refreshCountPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local18 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local18, reader);
                              refreshCountPredicate = local18;
                          }
                          num = reader.ReadInt32();
                          refreshCountPredicate.refreshCount = num;
                          refreshCountPredicate.refreshCountSpecified = true;
                          obj = refreshCountPredicate;
                          break;
                      }
                  case 20:
                      {
                          global::config.PBInstanceItemConf artIdPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local19 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local19, reader);
                              artIdPredicate = local19;
                          }
                          num = reader.ReadInt32();
                          artIdPredicate.artId = num;
                          artIdPredicate.artIdSpecified = true;
                          obj = artIdPredicate;
                          break;
                      }
                  case 0x15:
                      {
                          global::config.PBInstanceItemConf monsterIdPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local20 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local20, reader);
                              monsterIdPredicate = local20;
                          }
                          num = reader.ReadInt32();
                          monsterIdPredicate.monsterId = num;
                          monsterIdPredicate.monsterIdSpecified = true;
                          obj = monsterIdPredicate;
                          break;
                      }
                  case 0x16:
                      {
                          global::config.PBInstanceItemConf enterStagePredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local21 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local21, reader);
                              enterStagePredicate = local21;
                          }
                          num = reader.ReadInt32();
                          enterStagePredicate.enterStage = num;
                          enterStagePredicate.enterStageSpecified = true;
                          obj = enterStagePredicate;
                          break;
                      }
                  case 0x17:
                      {
                          global::config.PBInstanceItemConf sceneDirectionPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local22 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local22, reader);
                              sceneDirectionPredicate = local22;
                          }
                          num = reader.ReadInt32();
                          sceneDirectionPredicate.sceneDirection = num;
                          sceneDirectionPredicate.sceneDirectionSpecified = true;
                          obj = sceneDirectionPredicate;
                          break;
                      }
                  case 0x21:
                      {
                          global::config.PBInstanceItemConf specialEffectIdPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local23 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local23, reader);
                              specialEffectIdPredicate = local23;
                          }
                          num = reader.ReadInt32();
                          specialEffectIdPredicate.specialEffectId = num;
                          specialEffectIdPredicate.specialEffectIdSpecified = true;
                          obj = specialEffectIdPredicate;
                          break;
                      }
                  case 0x22:
                      {
                          global::config.PBInstanceItemConf specialEffectLevelPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local24 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local24, reader);
                              specialEffectLevelPredicate = local24;
                          }
                          num = reader.ReadInt32();
                          specialEffectLevelPredicate.specialEffectLevel = num;
                          specialEffectLevelPredicate.specialEffectLevelSpecified = true;
                          obj = specialEffectLevelPredicate;
                          break;
                      }
                  case 0x23:
                      {
                          global::config.PBInstanceItemConf opponentInfoPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local25 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local25, reader);
                              opponentInfoPredicate = local25;
                          }
                          List<int> list2 = opponentInfoPredicate.opponentInfo;
                          if (list2 == null)
                          {
                              list2 = new List<int>();
                          }
                          if (reader.WireType != ProtoBuf.WireType.String)
                          {
                              // Same handling as tag 12 for opponentInfo, with its own remembered
                              // field number so that consecutive tag-35 values are consumed
                              // together.
                              int num4 = reader.FieldNumber;
                              do
                              {
                                  list2.Add(reader.ReadInt32());
                              }
                              while (reader.TryReadFieldHeader(num4));
                          }
                          else
                          {
                              ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                              while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                              {
                                  list2.Add(reader.ReadInt32());
                              }
                              ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                          }
                          obj = opponentInfoPredicate;
                          break;
                      }
                  case 0x24:
                      {
                          global::config.PBInstanceItemConf showNpcPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local26 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local26, reader);
                              showNpcPredicate = local26;
                          }
                          List<int> list3 = showNpcPredicate.showNpc;
                          if (list3 == null)
                          {
                              list3 = new List<int>();
                          }
                          if (reader.WireType != ProtoBuf.WireType.String)
                          {
                              // showNpc uses the same two-encoding logic under tag 36; a packed
                              // and an unpacked run of the same tag both append to one list.
                              int num5 = reader.FieldNumber;
                              do
                              {
                                  list3.Add(reader.ReadInt32());
                              }
                              while (reader.TryReadFieldHeader(num5));
                          }
                          else
                          {
                              ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
                              while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                              {
                                  list3.Add(reader.ReadInt32());
                              }
                              ProtoBuf.ProtoReader.EndSubItem(token3, reader);
                          }
                          obj = showNpcPredicate;
                          break;
                      }
                  case 0x25:
                      {
                          global::config.PBInstanceItemConf chapterMapPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local27 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local27, reader);
                              chapterMapPredicate = local27;
                          }
                          // ReadString decodes the length-delimited UTF-8 bytes. A null result
                          // leaves any existing chapterMap in place, yet the flag below is still
                          // set, so the flag records that tag 37 was present rather than that a
                          // value was stored.
                          string str = reader.ReadString();
                          if (str != null)
                          {
                              chapterMapPredicate.chapterMap = str;
                          }
                          chapterMapPredicate.chapterMapSpecified = true;
                          obj = chapterMapPredicate;
                          break;
                      }
                  case 0x26:
                      {
                          global::config.PBInstanceItemConf raidCoordinatePredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local28 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local28, reader);
                              raidCoordinatePredicate = local28;
                          }
                          string str2 = reader.ReadString();
                          if (str2 != null)
                          {
                              raidCoordinatePredicate.raidCoordinate = str2;
                          }
                          raidCoordinatePredicate.raidCoordinateSpecified = true;
                          obj = raidCoordinatePredicate;
                          break;
                      }
                  case 0x27:
                      {
                          global::config.PBInstanceItemConf bossIdPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local29 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local29, reader);
                              bossIdPredicate = local29;
                          }
                          num = reader.ReadInt32();
                          bossIdPredicate.bossId = num;
                          bossIdPredicate.bossIdSpecified = true;
                          obj = bossIdPredicate;
                          break;
                      }
                  case 40:
                      {
                          global::config.PBInstanceItemConf worldMapPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local30 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local30, reader);
                              worldMapPredicate = local30;
                          }
                          string str3 = reader.ReadString();
                          if (str3 != null)
                          {
                              worldMapPredicate.worldMap = str3;
                          }
                          worldMapPredicate.worldMapSpecified = true;
                          obj = worldMapPredicate;
                          break;
                      }
                  // Tag 105 reads soldierType; this case label must stay equal to the 0x69 in
                  // Write's header for the value to round-trip.
                  case 0x69:
                      {
                          global::config.PBInstanceItemConf soldierTypePredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local31 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local31, reader);
                              soldierTypePredicate = local31;
                          }
                          num = reader.ReadInt32();
                          soldierTypePredicate.soldierType = num;
                          soldierTypePredicate.soldierTypeSpecified = true;
                          obj = soldierTypePredicate;
                          break;
                      }
                  case 0x72:
                      {
                          global::config.PBInstanceItemConf monsterIconPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local32 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local32, reader);
                              monsterIconPredicate = local32;
                          }
                          string str4 = reader.ReadString();
                          if (str4 != null)
                          {
                              monsterIconPredicate.monsterIcon = str4;
                          }
                          monsterIconPredicate.monsterIconSpecified = true;
                          obj = monsterIconPredicate;
                          break;
                      }
                  case 0x73:
                      {
                          global::config.PBInstanceItemConf monsterNamePredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local33 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local33, reader);
                              monsterNamePredicate = local33;
                          }
                          string str5 = reader.ReadString();
                          if (str5 != null)
                          {
                              monsterNamePredicate.monsterName = str5;
                          }
                          monsterNamePredicate.monsterNameSpecified = true;
                          obj = monsterNamePredicate;
                          break;
                      }
                  case 0x74:
                      {
                          global::config.PBInstanceItemConf nameIdPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local34 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local34, reader);
                              nameIdPredicate = local34;
                          }
                          string str6 = reader.ReadString();
                          if (str6 != null)
                          {
                              nameIdPredicate.nameId = str6;
                          }
                          nameIdPredicate.nameIdSpecified = true;
                          obj = nameIdPredicate;
                          break;
                      }
                  case 0x75:
                      {
                          global::config.PBInstanceItemConf descriptionIdPredicate = obj;
                          if (obj == null)
                          {
                              global::config.PBInstanceItemConf local35 = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(local35, reader);
                              descriptionIdPredicate = local35;
                          }
                          string str7 = reader.ReadString();
                          if (str7 != null)
                          {
                              descriptionIdPredicate.descriptionId = str7;
                          }
                          descriptionIdPredicate.descriptionIdSpecified = true;
                          obj = descriptionIdPredicate;
                          break;
                      }
                  // Any tag without a case, for instance one from 24 to 32, goes to
                  // AppendExtensionData, which consumes that field's payload and stores it on obj;
                  // obj is created first because the stored data needs an owner.
                  default:
                      {
                          if(obj == null)
                          {
                              global::config.PBInstanceItemConf ret = new global::config.PBInstanceItemConf();
                              ProtoBuf.ProtoReader.NoteObject(ret, reader);
                              obj = ret;
                          }
                          reader.AppendExtensionData(obj);
                          break;
                      }
              }
          }
          // An empty message, where the first ReadFieldHeader already returns 0, enters no case,
          // so the object is created here and the caller still receives an instance with its
          // Specified flags at their defaults.
          if (obj == null)
          {
              global::config.PBInstanceItemConf retPredicate = new global::config.PBInstanceItemConf();
              ProtoBuf.ProtoReader.NoteObject(retPredicate, reader);
              obj = retPredicate;
          }
          return obj;
    }

    /// <summary>
    /// Writes a single enum value as field 1 with the same 0 to 3 numbering the record Write uses
    /// for tag 5, so both places must change together when a member is added.
    /// </summary>
    public static void Write(global::config.PBInstanceItemConf.PBInstanceType obj, ProtoBuf.ProtoWriter writer) {
      
          // The header goes out first, so an unmapped value reaches ThrowEnumException after the
          // field 1 header is already written.
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
          switch (obj)
          {
              case global::config.PBInstanceItemConf.PBInstanceType.PBInstanceType_MainLine:
                  {
                      ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                      return;
                  }
              case global::config.PBInstanceItemConf.PBInstanceType.PBInstanceType_Elite:
                  {
                      ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                      return;
                  }
              case global::config.PBInstanceItemConf.PBInstanceType.PBInstanceType_Guild:
                  {
                      ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                      return;
                  }
              case global::config.PBInstanceItemConf.PBInstanceType.PBInstanceType_Raid:
                  {
                      ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                      return;
                  }
          }
          // Reached only for values outside the four members, since every mapped case returns
          // before this point.
          ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
    }

    /// <summary>
    /// Reads one varint and applies the same 0 to 3 mapping as tag 5 in the record Read. It reads
    /// no field header itself, so the reader must already be positioned at the value.
    /// </summary>
    public static global::config.PBInstanceItemConf.PBInstanceType Read(global::config.PBInstanceItemConf.PBInstanceType obj, ProtoBuf.ProtoReader reader) {
          int value = reader.ReadInt32();
          switch (value)
          {
              case 0:
                  {
                      return global::config.PBInstanceItemConf.PBInstanceType.PBInstanceType_MainLine;
                  }
              case 1:
                  {
                      return global::config.PBInstanceItemConf.PBInstanceType.PBInstanceType_Elite;
                  }
              case 2:
                  {
                      return global::config.PBInstanceItemConf.PBInstanceType.PBInstanceType_Guild;
                  }
              case 3:
                  {
                      return global::config.PBInstanceItemConf.PBInstanceType.PBInstanceType_Raid;
                  }
          }
          // A number outside 0 to 3, such as 4, is reported through ThrowEnumException with the
          // enum type and the raw value.
          reader.ThrowEnumException(typeof(global::config.PBInstanceItemConf.PBInstanceType), value);
          return default(global::config.PBInstanceItemConf.PBInstanceType);
    }

    /// <summary>
    /// Serializes the container as three repeated message fields, each element written as its own
    /// length-prefixed sub-message, followed by stored extension data. A null list and an empty
    /// list both emit nothing for that field.
    /// </summary>
    public static void Write(global::config.PBInstanceNewConf obj, ProtoBuf.ProtoWriter writer) {
      
      // As with the item record, only the exact PBInstanceNewConf type is accepted, and obj must
      // be non-null for GetType to run.
      if(obj.GetType() != typeof(global::config.PBInstanceNewConf)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.PBInstanceNewConf), obj.GetType());
      }
          
          // normalInstances go out under tag 1, eliteInstances under tag 2 and instanceArts under
          // tag 3. Items keep their list order, and because the first two lists hold the same
          // record type, only these tags tell the lists apart on the wire.
          List<global::config.PBInstanceItemConf> normalInstances = obj.normalInstances;
          if (normalInstances != null)
          {
              List<global::config.PBInstanceItemConf>.Enumerator enumerator;
              ProtoBuf.SubItemToken token;

              enumerator = normalInstances.GetEnumerator();
              while (enumerator.MoveNext())
              {
                  global::config.PBInstanceItemConf item = enumerator.Current;
                  // Tag 1 with WireType.String marks a length-delimited value; for a nested
                  // message that length is the size of the encoded record, which the sub-item
                  // calls supply.
                  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                  // StartSubItem opens a length-prefixed region for item, the nested Write fills
                  // it, and EndSubItem closes it and settles the length. These three calls must
                  // stay in this order and be balanced for every element, or the length prefix and
                  // the fields after it go out of step.
                  token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                  // Calls the item Write above, which writes only the record's own fields and
                  // extension data; the header and length belong to this loop.
                  global::com.zenmera.highlord.ConfigSerializer.Write(item, writer);
                  ProtoBuf.ProtoWriter.EndSubItem(token, writer);
              }
          }
          
          // The elite list repeats the pattern with tag 2 and its own token, so an item object
          // held in both lists is written twice, once under each tag.
          List<global::config.PBInstanceItemConf> eliteInstances = obj.eliteInstances;
          if (eliteInstances != null)
          {
              List<global::config.PBInstanceItemConf>.Enumerator enumerator2;
              ProtoBuf.SubItemToken token2;

              enumerator2 = eliteInstances.GetEnumerator();
              while (enumerator2.MoveNext())
              {
                  global::config.PBInstanceItemConf item = enumerator2.Current;
                  ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                  token2 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                  global::com.zenmera.highlord.ConfigSerializer.Write(item, writer);
                  ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
              }
          }
          
          // instanceArts elements are a different record type and go through that type's Write
          // overload, wrapped in the same header, StartSubItem and EndSubItem sequence under tag
          // 3.
          List<global::config.PBInstanceArtConf> instanceArts = obj.instanceArts;
          if (instanceArts != null)
          {
              List<global::config.PBInstanceArtConf>.Enumerator enumerator3;
              ProtoBuf.SubItemToken token3;

              enumerator3 = instanceArts.GetEnumerator();
              while (enumerator3.MoveNext())
              {
                  global::config.PBInstanceArtConf item = enumerator3.Current;
                  ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                  token3 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                  global::com.zenmera.highlord.ConfigSerializer.Write(item, writer);
                  ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
              }
          }
          // Appends extension data stored on the container after the three lists, so container
          // fields this method does not model are written back as well.
          ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
  }
}
