/*
 * Serializes game configuration records and enums with protobuf-net, using one static Read and one
 * static Write overload per type. Enum writers emit a field-1 varint header and then the value.
 * Enum readers map a raw varint back to a member and reject any number they do not list. Message
 * writers emit each field only when its Specified flag is set, then append any stored unknown
 * fields. Message readers loop over field headers, create the target object when the first field
 * arrives, set the matching Specified flags, and keep unknown fields as extension data so a later
 * Write can re-emit them. Nested PBArtifactAttrConf items go through length-delimited sub-item
 * blocks that call that type's own Read and Write overloads.
 */
using System;
using System.Collections.Generic;

namespace com.zenmera.highlord {
  public sealed partial class ConfigSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Maps a raw varint to PBArtifactFragmentType, accepting only 1, 2, 3 and 4; there is no case
    /// for 0. For example, raw 3 yields (PBArtifactFragmentType)3, while raw 0 or 5 reaches
    /// ThrowEnumException and is not passed on as an unnamed enum value. The obj argument is never
    /// consulted, so this reader cannot merge into an existing value.
    /// </summary>
    public static global::config.PBArtifactFragmentConf.PBArtifactFragmentType Read(global::config.PBArtifactFragmentConf.PBArtifactFragmentType obj, global::ProtoBuf.ProtoReader reader) {
      // global::config.PBArtifactFragmentConf.PBArtifactFragmentType
      global::config.PBArtifactFragmentConf.PBArtifactFragmentType result = default(global::config.PBArtifactFragmentConf.PBArtifactFragmentType);
      // No field header is read here; the value is taken from the reader's current position, so
      // the field header must already have been consumed.
      int raw = reader.ReadInt32();
      switch (raw) {
      case 1:
        result = ((global::config.PBArtifactFragmentConf.PBArtifactFragmentType)1);
        break;
      case 2:
        result = ((global::config.PBArtifactFragmentConf.PBArtifactFragmentType)2);
        break;
      case 3:
        result = ((global::config.PBArtifactFragmentConf.PBArtifactFragmentType)3);
        break;
      case 4:
        result = ((global::config.PBArtifactFragmentConf.PBArtifactFragmentType)4);
        break;
      default:
        reader.ThrowEnumException(typeof(global::config.PBArtifactFragmentConf.PBArtifactFragmentType), raw);
        break;
      }
      return result;
    }

    /// <summary>
    /// Writes fields 1 to 5 in ascending order, with attrConfs as field 3. Each scalar is written
    /// only when its Specified flag is true, so an unset value is left off the wire instead of
    /// being written as zero. Before any field, the exact runtime type is compared with
    /// PBArtifactLevelConf and a subclass instance goes to ThrowUnexpectedSubtype, because this
    /// method only knows the declared type's fields.
    /// </summary>
    public static void Write(global::config.PBArtifactLevelConf obj, global::ProtoBuf.ProtoWriter writer) {
      // global::config.PBArtifactLevelConf
      if (((global::System.Object)obj).GetType() != typeof(global::config.PBArtifactLevelConf)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.PBArtifactLevelConf), ((global::System.Object)obj).GetType());
      }
      if (obj.levelSpecified) {
        int level = (int)obj.level;
        // The header (field 1, Variant) must come before the value; this pair is what case 1 of
        // the matching Read expects.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
      }
      if (obj.levelUpXpSpecified) {
        int levelUpXp = (int)obj.levelUpXp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(levelUpXp, writer);
      }
      // A null list and an empty list both produce no bytes for field 3, so a reader cannot tell
      // them apart.
      List<global::config.PBArtifactAttrConf> attrConfs = obj.attrConfs;
      if (attrConfs != null) {
        // List<PBArtifactAttrConf>
        List<global::config.PBArtifactAttrConf> list = attrConfs;
        // Each element is its own field-3 record rather than one packed block: a String
        // (length-delimited) header, then StartSubItem, the element body from
        // Write(PBArtifactAttrConf), and EndSubItem with the same token to close that block before
        // the next element.
        foreach (global::config.PBArtifactAttrConf item in list) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
          Write(item, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      if (obj.passiveSkillGidSpecified) {
        int passiveSkillGid = (int)obj.passiveSkillGid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(passiveSkillGid, writer);
      }
      if (obj.skillLevelSpecified) {
        int skillLevel = (int)obj.skillLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(skillLevel, writer);
      }
      // Unknown fields that Read stored on the object are written back after the known ones, so
      // fields with unrecognized numbers survive a read-then-write round trip.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or of the
    /// enclosing sub-item. A non-null obj is filled in place and fields not present keep their
    /// values. With a null obj, a new instance is created and registered with NoteObject as soon as
    /// any field arrives. Fields may come in any order and a repeated scalar field simply
    /// overwrites the earlier value.
    /// </summary>
    public static global::config.PBArtifactLevelConf Read(global::config.PBArtifactLevelConf obj, global::ProtoBuf.ProtoReader reader) {
      // global::config.PBArtifactLevelConf
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
        case 1:
          // Each case repeats this lazy creation because whichever field number arrives first must
          // produce the instance before a value can be stored on it.
          if (obj == null) {
            // global::config.PBArtifactLevelConf
            global::config.PBArtifactLevelConf created = new global::config.PBArtifactLevelConf();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // int
          int level = reader.ReadInt32();
          // The Specified flag is set after every read, even for zero, so that Write emits the
          // field again. For example, a level of 0 read here leaves levelSpecified true and Write
          // outputs field 1 with value 0.
          obj.level = level;
          obj.levelSpecified = (true);
          break;
        case 2:
          if (obj == null) {
            // global::config.PBArtifactLevelConf
            global::config.PBArtifactLevelConf created = new global::config.PBArtifactLevelConf();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // int
          int levelUpXp = reader.ReadInt32();
          obj.levelUpXp = levelUpXp;
          obj.levelUpXpSpecified = (true);
          break;
        case 3:
          if (obj == null) {
            // global::config.PBArtifactLevelConf
            global::config.PBArtifactLevelConf created = new global::config.PBArtifactLevelConf();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // List<global::config.PBArtifactAttrConf>
          List<global::config.PBArtifactAttrConf> attrConfs = obj.attrConfs;
          if (attrConfs == null) {
            attrConfs = new List<global::config.PBArtifactAttrConf>();
          }
          // int
          int fieldNumber = reader.FieldNumber;
          // StartSubItem limits the reader to this element's length-delimited block, so the nested
          // Read's own header loop stops at the block end instead of consuming the parent's
          // fields. Passing null makes that nested Read create a fresh element.
          do {
            // List<PBArtifactAttrConf>
            List<global::config.PBArtifactAttrConf> list = attrConfs;
            // SubItemToken
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // PBArtifactAttrConf
            global::config.PBArtifactAttrConf item = Read((global::config.PBArtifactAttrConf)null, reader);
            // EndSubItem must receive the token from the matching StartSubItem; it restores the
            // outer message's bounds before the element is stored.
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            list.Add(item);
          } while (reader.TryReadFieldHeader(fieldNumber));
          break;
        case 4:
          if (obj == null) {
            // global::config.PBArtifactLevelConf
            global::config.PBArtifactLevelConf created = new global::config.PBArtifactLevelConf();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // int
          int passiveSkillGid = reader.ReadInt32();
          obj.passiveSkillGid = passiveSkillGid;
          obj.passiveSkillGidSpecified = (true);
          break;
        case 5:
          if (obj == null) {
            // global::config.PBArtifactLevelConf
            global::config.PBArtifactLevelConf created = new global::config.PBArtifactLevelConf();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // int
          int skillLevel = reader.ReadInt32();
          obj.skillLevel = skillLevel;
          obj.skillLevelSpecified = (true);
          break;
        // Unknown field numbers are stored on obj through AppendExtensionData, which is why obj
        // must exist first; Write later re-emits them via its own AppendExtensionData call.
        default:
          if (obj == null) {
            // global::config.PBArtifactLevelConf
            global::config.PBArtifactLevelConf created = new global::config.PBArtifactLevelConf();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          reader.AppendExtensionData(obj);
          break;
        }
      }
      // An empty message, where the first ReadFieldHeader already returns 0, still returns a new
      // registered instance with every Specified flag false, never null.
      if (obj == null) {
        // global::config.PBArtifactLevelConf
        global::config.PBArtifactLevelConf created = new global::config.PBArtifactLevelConf();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      return obj;
    }

    /// <summary>
    /// Writes gid as field 1 and count as field 2, both varints, each only when its Specified flag
    /// is set, then appends stored unknown fields. As in the other message writers, an instance of
    /// a subclass is rejected before any field is written.
    /// </summary>
    public static void Write(global::config.PBArtifactSynthesisConf obj, global::ProtoBuf.ProtoWriter writer) {
      // global::config.PBArtifactSynthesisConf
      if (((global::System.Object)obj).GetType() != typeof(global::config.PBArtifactSynthesisConf)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.PBArtifactSynthesisConf), ((global::System.Object)obj).GetType());
      }
      if (obj.gidSpecified) {
        int gid = (int)obj.gid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(gid, writer);
      }
      if (obj.countSpecified) {
        int count = (int)obj.count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(count, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the writer. For example, a message carrying only field 2 with value 3 gives count 3
    /// and countSpecified true, while gid keeps its initial value and gidSpecified stays false. Any
    /// other field number is kept as extension data.
    /// </summary>
    public static global::config.PBArtifactSynthesisConf Read(global::config.PBArtifactSynthesisConf obj, global::ProtoBuf.ProtoReader reader) {
      // global::config.PBArtifactSynthesisConf
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
        case 1:
          if (obj == null) {
            // global::config.PBArtifactSynthesisConf
            global::config.PBArtifactSynthesisConf created = new global::config.PBArtifactSynthesisConf();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // int
          int gid = reader.ReadInt32();
          obj.gid = gid;
          obj.gidSpecified = (true);
          break;
        case 2:
          if (obj == null) {
            // global::config.PBArtifactSynthesisConf
            global::config.PBArtifactSynthesisConf created = new global::config.PBArtifactSynthesisConf();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // int
          int count = reader.ReadInt32();
          obj.count = count;
          obj.countSpecified = (true);
          break;
        default:
          if (obj == null) {
            // global::config.PBArtifactSynthesisConf
            global::config.PBArtifactSynthesisConf created = new global::config.PBArtifactSynthesisConf();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          reader.AppendExtensionData(obj);
          break;
        }
      }
      if (obj == null) {
        // global::config.PBArtifactSynthesisConf
        global::config.PBArtifactSynthesisConf created = new global::config.PBArtifactSynthesisConf();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      return obj;
    }

    /// <summary>
    /// Writes two strings and one float. A string field needs both its Specified flag and a
    /// non-null value, so a flagged null string writes nothing and reads back with its flag false.
    /// rate goes out as field 3 with Fixed32 wire type, the standard four-byte protobuf float,
    /// rather than a varint.
    /// </summary>
    public static void Write(global::config.PBAttackArmorConf obj, global::ProtoBuf.ProtoWriter writer) {
      // global::config.PBAttackArmorConf
      if (((global::System.Object)obj).GetType() != typeof(global::config.PBAttackArmorConf)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.PBAttackArmorConf), ((global::System.Object)obj).GetType());
      }
      if (obj.attackTypeSpecified) {
        string attackType = obj.attackType;
        if (attackType != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(attackType, writer);
        }
      }
      if (obj.armorTypeSpecified) {
        string armorType = obj.armorType;
        if (armorType != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(armorType, writer);
        }
      }
      if (obj.rateSpecified) {
        // float
        float rate = obj.rate;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
        global::ProtoBuf.ProtoWriter.WriteSingle(rate, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads attackType (1), armorType (2) and rate (3), creating the instance when the first field
    /// arrives. Other field numbers become extension data.
    /// </summary>
    public static global::config.PBAttackArmorConf Read(global::config.PBAttackArmorConf obj, global::ProtoBuf.ProtoReader reader) {
      // global::config.PBAttackArmorConf
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
        case 1:
          if (obj == null) {
            // global::config.PBAttackArmorConf
            global::config.PBAttackArmorConf created = new global::config.PBAttackArmorConf();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // string
          string attackType = reader.ReadString();
          // A null from ReadString leaves any earlier value in place, but the Specified flag below
          // is set in either case.
          if (attackType != null) {
            obj.attackType = (attackType);
          }
          obj.attackTypeSpecified = (true);
          break;
        case 2:
          if (obj == null) {
            // global::config.PBAttackArmorConf
            global::config.PBAttackArmorConf created = new global::config.PBAttackArmorConf();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // string
          string armorType = reader.ReadString();
          if (armorType != null) {
            obj.armorType = (armorType);
          }
          obj.armorTypeSpecified = (true);
          break;
        case 3:
          if (obj == null) {
            // global::config.PBAttackArmorConf
            global::config.PBAttackArmorConf created = new global::config.PBAttackArmorConf();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // float
          float rate = reader.ReadSingle();
          obj.rate = rate;
          obj.rateSpecified = (true);
          break;
        default:
          if (obj == null) {
            // global::config.PBAttackArmorConf
            global::config.PBAttackArmorConf created = new global::config.PBAttackArmorConf();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          reader.AppendExtensionData(obj);
          break;
        }
      }
      if (obj == null) {
        // global::config.PBAttackArmorConf
        global::config.PBAttackArmorConf created = new global::config.PBAttackArmorConf();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      return obj;
    }

    /// <summary>
    /// Writes the field-1 header before the switch, then the value for members 0 to 5. Any other
    /// value reaches ThrowEnumException after the header has already been written. For example,
    /// (PBAttackConfigType)4 produces the header followed by the varint 4.
    /// </summary>
    public static void Write(global::config.PBAttackConfigType obj, global::ProtoBuf.ProtoWriter writer) {
      // global::config.PBAttackConfigType
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      switch (obj) {
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)obj);
        break;
      case (global::config.PBAttackConfigType)0:
        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      case (global::config.PBAttackConfigType)1:
        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      case (global::config.PBAttackConfigType)2:
        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      case (global::config.PBAttackConfigType)3:
        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
      case (global::config.PBAttackConfigType)4:
        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        break;
      case (global::config.PBAttackConfigType)5:
        global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        break;
      }
    }

    /// <summary>
    /// Accepts raw values 0 to 5 only; a raw value of 6 or -1 goes to ThrowEnumException. The
    /// result starts at default, and the obj argument is never used.
    /// </summary>
    public static global::config.PBAttackConfigType Read(global::config.PBAttackConfigType obj, global::ProtoBuf.ProtoReader reader) {
      // global::config.PBAttackConfigType
      global::config.PBAttackConfigType result = default(global::config.PBAttackConfigType);
      int raw = reader.ReadInt32();
      switch (raw) {
      case 0:
        result = ((global::config.PBAttackConfigType)0);
        break;
      case 1:
        result = ((global::config.PBAttackConfigType)1);
        break;
      case 2:
        result = ((global::config.PBAttackConfigType)2);
        break;
      case 3:
        result = ((global::config.PBAttackConfigType)3);
        break;
      case 4:
        result = ((global::config.PBAttackConfigType)4);
        break;
      case 5:
        result = ((global::config.PBAttackConfigType)5);
        break;
      default:
        reader.ThrowEnumException(typeof(global::config.PBAttackConfigType), raw);
        break;
      }
      return result;
    }

    /// <summary>
    /// Same scheme as the other enum writers with only members 0 and 1; any other value throws
    /// after the header has been written.
    /// </summary>
    public static void Write(global::config.PBAttackEffectType obj, global::ProtoBuf.ProtoWriter writer) {
      // global::config.PBAttackEffectType
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      switch (obj) {
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)obj);
        break;
      case (global::config.PBAttackEffectType)0:
        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      case (global::config.PBAttackEffectType)1:
        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      }
    }

    /// <summary>
    /// Accepts only 0 and 1; for example, raw 2 goes to ThrowEnumException instead of becoming an
    /// unnamed PBAttackEffectType.
    /// </summary>
    public static global::config.PBAttackEffectType Read(global::config.PBAttackEffectType obj, global::ProtoBuf.ProtoReader reader) {
      // global::config.PBAttackEffectType
      global::config.PBAttackEffectType result = default(global::config.PBAttackEffectType);
      int raw = reader.ReadInt32();
      switch (raw) {
      case 0:
        result = ((global::config.PBAttackEffectType)0);
        break;
      case 1:
        result = ((global::config.PBAttackEffectType)1);
        break;
      default:
        reader.ThrowEnumException(typeof(global::config.PBAttackEffectType), raw);
        break;
      }
      return result;
    }

    /// <summary>
    /// Writes the field-1 header, then 0 or 1; every other PBAttackType value goes to
    /// ThrowEnumException.
    /// </summary>
    public static void Write(global::config.PBAttackType obj, global::ProtoBuf.ProtoWriter writer) {
      // global::config.PBAttackType
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      switch (obj) {
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)obj);
        break;
      case (global::config.PBAttackType)0:
        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      case (global::config.PBAttackType)1:
        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      }
    }

    /// <summary>
    /// Accepts only 0 and 1 as PBAttackType, like the attack-effect reader, and never uses the obj
    /// argument.
    /// </summary>
    public static global::config.PBAttackType Read(global::config.PBAttackType obj, global::ProtoBuf.ProtoReader reader) {
      // global::config.PBAttackType
      global::config.PBAttackType result = default(global::config.PBAttackType);
      int raw = reader.ReadInt32();
      switch (raw) {
      case 0:
        result = ((global::config.PBAttackType)0);
        break;
      case 1:
        result = ((global::config.PBAttackType)1);
        break;
      default:
        reader.ThrowEnumException(typeof(global::config.PBAttackType), raw);
        break;
      }
      return result;
    }

    /// <summary>
    /// Writes seven fields in ascending order: gid (1), showDetail (6) and specialShow (7) as
    /// varints, and attr, desc, nameId and icon (2 to 5) as length-delimited strings. Each field is
    /// gated on its Specified flag, and strings must also be non-null. Unknown fields stored on the
    /// object are appended last.
    /// </summary>
    public static void Write(global::config.PBAttributeConf obj, global::ProtoBuf.ProtoWriter writer) {
      // global::config.PBAttributeConf
      if (((global::System.Object)obj).GetType() != typeof(global::config.PBAttributeConf)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.PBAttributeConf), ((global::System.Object)obj).GetType());
      }
      if (obj.gidSpecified) {
        int gid = (int)obj.gid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(gid, writer);
      }
      if (obj.attrSpecified) {
        string attr = obj.attr;
        if (attr != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(attr, writer);
        }
      }
      if (obj.descSpecified) {
        string desc = obj.desc;
        if (desc != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(desc, writer);
        }
      }
      if (obj.nameIdSpecified) {
        string nameId = obj.nameId;
        if (nameId != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(nameId, writer);
        }
      }
      if (obj.iconSpecified) {
        string icon = obj.icon;
        if (icon != null) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.ProtoWriter.WriteString(icon, writer);
        }
      }
      if (obj.showDetailSpecified) {
        int showDetail = (int)obj.showDetail;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(showDetail, writer);
      }
      if (obj.specialShowSpecified) {
        int specialShow = (int)obj.specialShow;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(specialShow, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the seven known fields in whatever order they arrive, setting each matching Specified
    /// flag, and keeps any other field number as extension data. The instance is created when the
    /// first field arrives, or when the loop ends if no field arrived.
    /// </summary>
    public static global::config.PBAttributeConf Read(global::config.PBAttributeConf obj, global::ProtoBuf.ProtoReader reader) {
      // global::config.PBAttributeConf
      int field;
      while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field) {
        case 1:
          if (obj == null) {
            // global::config.PBAttributeConf
            global::config.PBAttributeConf created = new global::config.PBAttributeConf();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // int
          int gid = reader.ReadInt32();
          obj.gid = gid;
          obj.gidSpecified = (true);
          break;
        case 2:
          if (obj == null) {
            // global::config.PBAttributeConf
            global::config.PBAttributeConf created = new global::config.PBAttributeConf();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // string
          string attr = reader.ReadString();
          // A null string from the reader keeps the previous attr, while attrSpecified is still
          // set to true below.
          if (attr != null) {
            obj.attr = (attr);
          }
          obj.attrSpecified = (true);
          break;
        case 3:
          if (obj == null) {
            // global::config.PBAttributeConf
            global::config.PBAttributeConf created = new global::config.PBAttributeConf();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // string
          string desc = reader.ReadString();
          if (desc != null) {
            obj.desc = (desc);
          }
          obj.descSpecified = (true);
          break;
        case 4:
          if (obj == null) {
            // global::config.PBAttributeConf
            global::config.PBAttributeConf created = new global::config.PBAttributeConf();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // string
          string nameId = reader.ReadString();
          if (nameId != null) {
            obj.nameId = (nameId);
          }
          obj.nameIdSpecified = (true);
          break;
        case 5:
          if (obj == null) {
            // global::config.PBAttributeConf
            global::config.PBAttributeConf created = new global::config.PBAttributeConf();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // string
          string icon = reader.ReadString();
          if (icon != null) {
            obj.icon = (icon);
          }
          obj.iconSpecified = (true);
          break;
        case 6:
          if (obj == null) {
            // global::config.PBAttributeConf
            global::config.PBAttributeConf created = new global::config.PBAttributeConf();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // int
          int showDetail = reader.ReadInt32();
          obj.showDetail = showDetail;
          obj.showDetailSpecified = (true);
          break;
        case 7:
          if (obj == null) {
            // global::config.PBAttributeConf
            global::config.PBAttributeConf created = new global::config.PBAttributeConf();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          // int
          int specialShow = reader.ReadInt32();
          obj.specialShow = specialShow;
          obj.specialShowSpecified = (true);
          break;
        default:
          if (obj == null) {
            // global::config.PBAttributeConf
            global::config.PBAttributeConf created = new global::config.PBAttributeConf();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
          }
          reader.AppendExtensionData(obj);
          break;
        }
      }
      // Returns a new, registered, empty instance when the stream held no fields at all.
      if (obj == null) {
        // global::config.PBAttributeConf
        global::config.PBAttributeConf created = new global::config.PBAttributeConf();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      return obj;
    }

    /// <summary>
    /// Writes seven int lists as fields 1 to 7, in the order value, shoot, dodge, critical,
    /// tenacity, elementMastery and elementResistance. There are no Specified flags here, and a
    /// null or empty list writes nothing. Elements are unpacked, each with its own header, so shoot
    /// = [10, 20] becomes two field-2 records holding 10 and 20 in list order. A negative element
    /// still uses Variant encoding and takes ten bytes under the protobuf int32 rules.
    /// </summary>
    public static void Write(global::config.PBAttrMappingConf obj, global::ProtoBuf.ProtoWriter writer) {
      // global::config.PBAttrMappingConf
      if (((global::System.Object)obj).GetType() != typeof(global::config.PBAttrMappingConf)) {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::config.PBAttrMappingConf), ((global::System.Object)obj).GetType());
      }
      List<int> values = obj.value;
      if (values != null) {
        // List<int>
        List<int> list = values;
        // The header is repeated for every element because the list is written unpacked, one
        // record per element with no outer length prefix.
        foreach (int item in list) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
      }
      List<int> shoot = obj.shoot;
      if (shoot != null) {
        // List<int>
        List<int> list = shoot;
        foreach (int item in list) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
      }
      List<int> dodge = obj.dodge;
      if (dodge != null) {
        // List<int>
        List<int> list = dodge;
        foreach (int item in list) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
      }
      List<int> critical = obj.critical;
      if (critical != null) {
        // List<int>
        List<int> list = critical;
        foreach (int item in list) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
      }
      List<int> tenacity = obj.tenacity;
      if (tenacity != null) {
        // List<int>
        List<int> list = tenacity;
        foreach (int item in list) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
      }
      List<int> elementMastery = obj.elementMastery;
      if (elementMastery != null) {
        // List<int>
        List<int> list = elementMastery;
        foreach (int item in list) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
      }
      List<int> elementResistance = obj.elementResistance;
      if (elementResistance != null) {
        // List<int>
        List<int> list = elementResistance;
        foreach (int item in list) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
        }
      }
      // Stored unknown fields follow the seven lists, so any extension data read earlier is
      // written back after the known fields.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
  }
}
