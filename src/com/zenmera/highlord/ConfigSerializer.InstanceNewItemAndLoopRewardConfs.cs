/*
 * Converts game configuration records to and from the protobuf wire format by hand, with one
 * static Read or Write per type on a partial ConfigSerializer that derives from the protobuf-net
 * TypeModel. Each Read loops over field headers from a ProtoReader, creates its object lazily,
 * fills fields, recurses into nested records between StartSubItem and EndSubItem, and keeps
 * unknown fields as extension data. Each Write emits only fields whose Specified flag is set (and,
 * for strings, whose value is not null), writes every element of a repeated field under its own
 * header, and ends by appending stored extension data. Nested records go through same-named
 * overloads chosen by the argument type. The enum pair maps each item type to a fixed wire number
 * and refuses any other.
 */
namespace com.zenmera.highlord {
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    
    
    public sealed partial class ConfigSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Reads one PBInstanceNewConf from the current message or sub-item until ReadFieldHeader
        /// returns 0 at its end. Fields 1 and 2 hold repeated PBInstanceItemConf records and field
        /// 3 holds repeated PBInstanceArtConf records; every other number goes to extension data. A
        /// non-null instance passed in is updated in place, and a null one is created once a field
        /// is seen or at the end, so the result is never null.
        /// </summary>
        public static config.PBInstanceNewConf Read(config.PBInstanceNewConf instance, ProtoBuf.ProtoReader source) {
            // num holds the field number of the header just read; ReadFieldHeader yields 0 when
            // the enclosing message or sub-item has no bytes left, which ends the loop.
            int num;
            for (
            ; ((num = source.ReadFieldHeader()) > 0); 
            ) {
                if ((num == 1)) {
                    // Each branch creates the object before touching it, so a caller can pass null
                    // and still get fields filled; the same three steps repeat in every branch and
                    // once more after the loop.
                    if ((instance == null)) {
                        config.PBInstanceNewConf instanceA = new config.PBInstanceNewConf();
                        // NoteObject hands the new object to the reader right after it is created
                        // and before any field is read into it, so the reader knows the object
                        // ahead of its contents.
                        ProtoBuf.ProtoReader.NoteObject(instanceA, source);
                        instance = instanceA;
                    }
                    // Entries are appended in wire order to the list held by normalInstances, so a
                    // passed-in instance that already has entries keeps them and gains the new
                    // ones after them.
                    System.Collections.Generic.List<config.PBInstanceItemConf> normalInstances = instance.normalInstances;
                    if ((normalInstances == null)) {
                        normalInstances = new System.Collections.Generic.List<config.PBInstanceItemConf>();
                    }
                    // FieldNumber is saved because the loop below uses it to test whether the next
                    // header repeats the same field; TryReadFieldHeader only consumes that header
                    // when the number matches.
                    int fieldNumber = source.FieldNumber;
                    // The do/while reads a whole run of adjacent field-1 entries in one pass:
                    // three entries back to back give three iterations, and a field-1 entry that
                    // comes after some other field re-enters this branch through the outer loop
                    // and is appended as well.
                    do {
                        System.Collections.Generic.List<config.PBInstanceItemConf> normalList = normalInstances;
                        // StartSubItem reads the length prefix of the nested record and limits the
                        // reader to it, so the nested Read sees ReadFieldHeader return 0 at the
                        // record's end instead of running on into the next sibling's fields.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing default, which is null for this class type, makes the nested
                        // Read create a fresh PBInstanceItemConf for each entry rather than
                        // reusing one.
                        config.PBInstanceItemConf normalItem = Read(default(config.PBInstanceItemConf), source);
                        // EndSubItem takes the token from its matching StartSubItem and restores
                        // the outer limit, so reading of this record's remaining fields can go on.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        normalList.Add(normalItem);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // continue goes back to the header loop, so this field is not also handed to
                    // the extension-data path at the bottom.
                    continue;
                }
                // Field 2 follows the same repeated-record steps as field 1, reading
                // PBInstanceItemConf entries for the eliteInstances list.
                if ((num == 2)) {
                    if ((instance == null)) {
                        config.PBInstanceNewConf instanceB = new config.PBInstanceNewConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceB, source);
                        instance = instanceB;
                    }
                    System.Collections.Generic.List<config.PBInstanceItemConf> eliteInstances = instance.eliteInstances;
                    if ((eliteInstances == null)) {
                        eliteInstances = new System.Collections.Generic.List<config.PBInstanceItemConf>();
                    }
                    int eliteFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<config.PBInstanceItemConf> eliteList = eliteInstances;
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        config.PBInstanceItemConf eliteItem = Read(default(config.PBInstanceItemConf), source);
                        ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        eliteList.Add(eliteItem);
                    }
                    while (source.TryReadFieldHeader(eliteFieldNumber));
                    continue;
                }
                // Field 3 uses the same steps with a different element type: each entry is a
                // PBInstanceArtConf read through its own Read overload.
                if ((num == 3)) {
                    if ((instance == null)) {
                        config.PBInstanceNewConf instanceC = new config.PBInstanceNewConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceC, source);
                        instance = instanceC;
                    }
                    System.Collections.Generic.List<config.PBInstanceArtConf> instanceArts = instance.instanceArts;
                    if ((instanceArts == null)) {
                        instanceArts = new System.Collections.Generic.List<config.PBInstanceArtConf>();
                    }
                    int artFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<config.PBInstanceArtConf> artList = instanceArts;
                        ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        config.PBInstanceArtConf artItem = Read(default(config.PBInstanceArtConf), source);
                        ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        artList.Add(artItem);
                    }
                    while (source.TryReadFieldHeader(artFieldNumber));
                    continue;
                }
                // Any field number other than 1, 2 or 3 reaches here, and the object is created
                // first so there is a place to keep the unread field.
                if ((instance == null)) {
                    config.PBInstanceNewConf instanceD = new config.PBInstanceNewConf();
                    ProtoBuf.ProtoReader.NoteObject(instanceD, source);
                    instance = instanceD;
                }
                // AppendExtensionData stores the raw field in the instance's extension data rather
                // than dropping it, so a later Write that appends extension data can emit it
                // again.
                source.AppendExtensionData(instance);
            }
            // Instance is still null here only when no field header was read, such as for a
            // zero-length sub-item; an empty object is returned in that case.
            if ((instance == null)) {
                config.PBInstanceNewConf instanceE = new config.PBInstanceNewConf();
                ProtoBuf.ProtoReader.NoteObject(instanceE, source);
                instance = instanceE;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a PBItemConf as protobuf fields in ascending field-number order from 1 to 31,
        /// with no value written under 2, 11 or 19. Scalars and strings depend on their Specified
        /// flags, while the three reward lists depend only on being non-null. Known fields come
        /// first, then any extension data kept by Read.
        /// </summary>
        public static void Write(config.PBItemConf instance, ProtoBuf.ProtoWriter dest) {
            // Only the exact PBItemConf type is accepted; an instance of a derived type is refused
            // by ThrowUnexpectedSubtype rather than written with this layout. A null instance
            // fails earlier, at the GetType call.
            if ((instance.GetType() != typeof(config.PBItemConf))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(config.PBItemConf), instance.GetType());
            }
            // A field whose Specified flag is false is left out of the output entirely, so after
            // reading back its Specified flag stays false.
            if (instance.gidSpecified) {
                int gidVal = instance.gid;
                // Field 1 with wire type Variant gives the tag byte (1 << 3) | 0 = 8; a gid of 150
                // then follows as the varint bytes 0x96 0x01.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(gidVal, dest);
            }
            // Strings need both the Specified flag and a non-null value; a specified but null
            // nameId writes nothing, so on the wire it cannot be told apart from one never set.
            if (instance.nameIdSpecified) {
                string nameIdVal = instance.nameId;
                if ((nameIdVal == null)) {
                } else {
                    // Wire type String marks a length-delimited value: field 3 gets tag (3 << 3) |
                    // 2 = 26, followed by the byte length and the bytes of the text.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(nameIdVal, dest);
                }
            }
            if (instance.iconSpecified) {
                string iconVal = instance.icon;
                if ((iconVal == null)) {
                } else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(iconVal, dest);
                }
            }
            // The type field is written as a plain Int32, not through the PBConfItemType Write
            // below, so any int value goes out without the enum table check.
            if (instance.typeSpecified) {
                int typeVal = instance.type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(typeVal, dest);
            }
            if (instance.effectsSpecified) {
                string effectsVal = instance.effects;
                if ((effectsVal == null)) {
                } else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(effectsVal, dest);
                }
            }
            if (instance.addTimeSpecified) {
                int addTimeVal = instance.addTime;
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(addTimeVal, dest);
            }
            if (instance.isStackSpecified) {
                // Booleans go out under a Variant header as a one-byte varint of 0 or 1.
                bool isStackVal = instance.isStack;
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(isStackVal, dest);
            }
            if (instance.canUseSpecified) {
                bool canUseVal = instance.canUse;
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(canUseVal, dest);
            }
            // Repeated fields have no Specified flag: a null list writes nothing, an empty list
            // also writes nothing, and otherwise each element is emitted separately.
            System.Collections.Generic.List<config.PBConfReward> sellPrice = instance.sellPrice;
            if ((sellPrice == null)) {
            } else {
                // The List enumerator is a struct taken once; the finally block disposes it even
                // when a nested Write throws partway through the list.
                System.Collections.Generic.List<config.PBConfReward>.Enumerator enumerator = sellPrice.GetEnumerator();
                try {
                    for (
                    ; enumerator.MoveNext(); 
                    ) {
                        config.PBConfReward sellReward = enumerator.Current;
                        // Every element gets its own field-10 header, tag (10 << 3) | 2 = 82, so
                        // two rewards produce two separate field-10 records rather than one packed
                        // block, which is the form the matching Read loop consumes.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
                        // StartSubItem opens a length-delimited record whose length is not known
                        // until the nested Write has finished; the token ties it to the EndSubItem
                        // that closes it.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(sellReward, dest);
                        // Overload resolution picks the PBConfReward Write here, so each reward is
                        // written by its own type's method into the open sub-item.
                        Write(sellReward, dest);
                        // EndSubItem closes the record opened with this token and must run before
                        // the next element's header is written, keeping the open and close calls
                        // strictly paired.
                        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
            // Field 12 follows field 10 directly because no value is written under field 11.
            if (instance.descIdSpecified) {
                string descIdVal = instance.descId;
                if ((descIdVal == null)) {
                } else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(descIdVal, dest);
                }
            }
            // canSell and canBuy, fields 13 and 14, follow the same flag-gated Boolean form as
            // isStack and canUse.
            if (instance.canSellSpecified) {
                bool canSellVal = instance.canSell;
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(canSellVal, dest);
            }
            if (instance.canBuySpecified) {
                bool canBuyVal = instance.canBuy;
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(canBuyVal, dest);
            }
            if (instance.useLevelSpecified) {
                int useLevelVal = instance.useLevel;
                ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(useLevelVal, dest);
            }
            if (instance.boxGidSpecified) {
                int boxGidVal = instance.boxGid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(boxGidVal, dest);
            }
            if (instance.boxKeySpecified) {
                int boxKeyVal = instance.boxKey;
                ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(boxKeyVal, dest);
            }
            // boxRewrds is written under field 18 with the same per-element sub-item steps as
            // sellPrice, and again only the null check gates it.
            System.Collections.Generic.List<config.PBConfReward> boxRewrds = instance.boxRewrds;
            if ((boxRewrds == null)) {
            } else {
                System.Collections.Generic.List<config.PBConfReward>.Enumerator enumerator2 = boxRewrds.GetEnumerator();
                try {
                    for (
                    ; enumerator2.MoveNext(); 
                    ) {
                        config.PBConfReward boxReward = enumerator2.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, dest);
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(boxReward, dest);
                        Write(boxReward, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
                    }
                }
                finally {
                    enumerator2.Dispose();
                }
            }
            // getRewards uses field 20; nothing is written under field 19.
            System.Collections.Generic.List<config.PBConfReward> getRewards = instance.getRewards;
            if ((getRewards == null)) {
            } else {
                System.Collections.Generic.List<config.PBConfReward>.Enumerator enumerator3 = getRewards.GetEnumerator();
                try {
                    for (
                    ; enumerator3.MoveNext(); 
                    ) {
                        config.PBConfReward getReward = enumerator3.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, dest);
                        ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(getReward, dest);
                        Write(getReward, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
                    }
                }
                finally {
                    enumerator3.Dispose();
                }
            }
            // Fields 21 to 31 are each a single Int32 or Boolean behind its own Specified flag,
            // written in increasing field order.
            if (instance.protectedTimeSpecified) {
                int protectedTimeVal = instance.protectedTime;
                ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(protectedTimeVal, dest);
            }
            if (instance.spSpecified) {
                int spVal = instance.sp;
                ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(spVal, dest);
            }
            if (instance.goldSpecified) {
                int goldVal = instance.gold;
                ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(goldVal, dest);
            }
            if (instance.powerSpecified) {
                int powerVal = instance.power;
                ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(powerVal, dest);
            }
            if (instance.mojoSpecified) {
                int mojoVal = instance.mojo;
                ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(mojoVal, dest);
            }
            if (instance.showIdSpecified) {
                int showIdVal = instance.showId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(showIdVal, dest);
            }
            if (instance.buyPriceSpecified) {
                int buyPriceVal = instance.buyPrice;
                ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(buyPriceVal, dest);
            }
            if (instance.expSpecified) {
                int expVal = instance.exp;
                ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(expVal, dest);
            }
            if (instance.qualitySpecified) {
                int qualityVal = instance.quality;
                ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(qualityVal, dest);
            }
            if (instance.manyUseSpecified) {
                bool manyUseVal = instance.manyUse;
                ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(manyUseVal, dest);
            }
            if (instance.maxUseNumSpecified) {
                int maxUseNumVal = instance.maxUseNum;
                ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(maxUseNumVal, dest);
            }
            // Extension data gathered by Read from unknown field numbers is written after all
            // known fields, so a record read and written again keeps fields this type has no
            // member for.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads a PBItemConf by dispatching on each field number, storing the value and setting
        /// the matching Specified flag so that a later Write emits it again. Fields may arrive in
        /// any order and may repeat; a later scalar overwrites an earlier one, while list entries
        /// accumulate. The object is made on first use, as in the instance reader above, and is
        /// never null on return.
        /// </summary>
        public static config.PBItemConf Read(config.PBItemConf instance, ProtoBuf.ProtoReader source) {
            int num;
            for (
            ; ((num = source.ReadFieldHeader()) > 0); 
            ) {
                if ((num == 1)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceA = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceA, source);
                        instance = instanceA;
                    }
                    instance.gid = source.ReadInt32();
                    // Setting gidSpecified is what makes Write include gid later; a gid of 0 read
                    // from the wire is still marked specified and is written back out.
                    instance.gidSpecified = true;
                    continue;
                }
                if ((num == 3)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceB = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceB, source);
                        instance = instanceB;
                    }
                    // Only a non-null result replaces nameId; a null one would leave nameId as it
                    // was, while the Specified flag below is set in both cases.
                    string text = source.ReadString();
                    if ((text != null)) {
                        instance.nameId = text;
                    }
                    // The flag is set even when nameId was not replaced, so a specified but null
                    // string can come out of Read, and Write then skips it.
                    instance.nameIdSpecified = true;
                    continue;
                }
                if ((num == 4)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceC = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceC, source);
                        instance = instanceC;
                    }
                    string text2 = source.ReadString();
                    if ((text2 != null)) {
                        instance.icon = text2;
                    }
                    instance.iconSpecified = true;
                    continue;
                }
                if ((num == 5)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceD = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceD, source);
                        instance = instanceD;
                    }
                    // type is stored as a raw Int32 with no check against the PBConfItemType
                    // table, matching how Write sends it.
                    instance.type = source.ReadInt32();
                    instance.typeSpecified = true;
                    continue;
                }
                if ((num == 6)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceE = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceE, source);
                        instance = instanceE;
                    }
                    string text3 = source.ReadString();
                    if ((text3 != null)) {
                        instance.effects = text3;
                    }
                    instance.effectsSpecified = true;
                    continue;
                }
                if ((num == 7)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceF = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceF, source);
                        instance = instanceF;
                    }
                    instance.addTime = source.ReadInt32();
                    instance.addTimeSpecified = true;
                    continue;
                }
                if ((num == 8)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceG = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceG, source);
                        instance = instanceG;
                    }
                    instance.isStack = source.ReadBoolean();
                    instance.isStackSpecified = true;
                    continue;
                }
                if ((num == 9)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceH = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceH, source);
                        instance = instanceH;
                    }
                    instance.canUse = source.ReadBoolean();
                    instance.canUseSpecified = true;
                    continue;
                }
                // Field 10 gathers PBConfReward entries with the same run-of-adjacent-headers loop
                // used for the instance lists, each read as a nested sub-item.
                if ((num == 10)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceI = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceI, source);
                        instance = instanceI;
                    }
                    // Entries are appended to the sellPrice list taken from the instance, after
                    // any it already holds.
                    System.Collections.Generic.List<config.PBConfReward> sellPrice = instance.sellPrice;
                    if ((sellPrice == null)) {
                        sellPrice = new System.Collections.Generic.List<config.PBConfReward>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<config.PBConfReward> sellList = sellPrice;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each reward comes from the PBConfReward Read with a null start, so every
                        // entry is a new object.
                        config.PBConfReward sellReward = Read(default(config.PBConfReward), source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        sellList.Add(sellReward);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                if ((num == 12)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceJ = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceJ, source);
                        instance = instanceJ;
                    }
                    string text4 = source.ReadString();
                    if ((text4 != null)) {
                        instance.descId = text4;
                    }
                    instance.descIdSpecified = true;
                    continue;
                }
                if ((num == 13)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceK = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceK, source);
                        instance = instanceK;
                    }
                    instance.canSell = source.ReadBoolean();
                    instance.canSellSpecified = true;
                    continue;
                }
                if ((num == 14)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceL = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceL, source);
                        instance = instanceL;
                    }
                    instance.canBuy = source.ReadBoolean();
                    instance.canBuySpecified = true;
                    continue;
                }
                if ((num == 15)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceM = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceM, source);
                        instance = instanceM;
                    }
                    instance.useLevel = source.ReadInt32();
                    instance.useLevelSpecified = true;
                    continue;
                }
                if ((num == 16)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceN = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceN, source);
                        instance = instanceN;
                    }
                    instance.boxGid = source.ReadInt32();
                    instance.boxGidSpecified = true;
                    continue;
                }
                if ((num == 17)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceO = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceO, source);
                        instance = instanceO;
                    }
                    instance.boxKey = source.ReadInt32();
                    instance.boxKeySpecified = true;
                    continue;
                }
                // Field 18 reads box rewards the same way, one sub-item per entry.
                if ((num == 18)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceP = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceP, source);
                        instance = instanceP;
                    }
                    System.Collections.Generic.List<config.PBConfReward> boxRewrds = instance.boxRewrds;
                    if ((boxRewrds == null)) {
                        boxRewrds = new System.Collections.Generic.List<config.PBConfReward>();
                    }
                    int boxFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<config.PBConfReward> boxList = boxRewrds;
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        config.PBConfReward boxReward = Read(default(config.PBConfReward), source);
                        ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        boxList.Add(boxReward);
                    }
                    while (source.TryReadFieldHeader(boxFieldNumber));
                    continue;
                }
                // Field 20 reads the getRewards entries with the same loop.
                if ((num == 20)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceQ = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceQ, source);
                        instance = instanceQ;
                    }
                    System.Collections.Generic.List<config.PBConfReward> getRewards = instance.getRewards;
                    if ((getRewards == null)) {
                        getRewards = new System.Collections.Generic.List<config.PBConfReward>();
                    }
                    int getFieldNumber = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<config.PBConfReward> getList = getRewards;
                        ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        config.PBConfReward getReward = Read(default(config.PBConfReward), source);
                        ProtoBuf.ProtoReader.EndSubItem(token3, source);
                        getList.Add(getReward);
                    }
                    while (source.TryReadFieldHeader(getFieldNumber));
                    continue;
                }
                // Fields 21 to 31 repeat the scalar pattern: read the value, then mark it
                // specified.
                if ((num == 21)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceR = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceR, source);
                        instance = instanceR;
                    }
                    instance.protectedTime = source.ReadInt32();
                    instance.protectedTimeSpecified = true;
                    continue;
                }
                if ((num == 22)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceS = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceS, source);
                        instance = instanceS;
                    }
                    instance.sp = source.ReadInt32();
                    instance.spSpecified = true;
                    continue;
                }
                if ((num == 23)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceT = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceT, source);
                        instance = instanceT;
                    }
                    instance.gold = source.ReadInt32();
                    instance.goldSpecified = true;
                    continue;
                }
                if ((num == 24)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceU = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceU, source);
                        instance = instanceU;
                    }
                    instance.power = source.ReadInt32();
                    instance.powerSpecified = true;
                    continue;
                }
                if ((num == 25)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceV = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceV, source);
                        instance = instanceV;
                    }
                    instance.mojo = source.ReadInt32();
                    instance.mojoSpecified = true;
                    continue;
                }
                if ((num == 26)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceW = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceW, source);
                        instance = instanceW;
                    }
                    instance.showId = source.ReadInt32();
                    instance.showIdSpecified = true;
                    continue;
                }
                if ((num == 27)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceX = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceX, source);
                        instance = instanceX;
                    }
                    instance.buyPrice = source.ReadInt32();
                    instance.buyPriceSpecified = true;
                    continue;
                }
                if ((num == 28)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceY = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceY, source);
                        instance = instanceY;
                    }
                    instance.exp = source.ReadInt32();
                    instance.expSpecified = true;
                    continue;
                }
                if ((num == 29)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceZ = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceZ, source);
                        instance = instanceZ;
                    }
                    instance.quality = source.ReadInt32();
                    instance.qualitySpecified = true;
                    continue;
                }
                if ((num == 30)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceAA = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceAA, source);
                        instance = instanceAA;
                    }
                    instance.manyUse = source.ReadBoolean();
                    instance.manyUseSpecified = true;
                    continue;
                }
                if ((num == 31)) {
                    if ((instance == null)) {
                        config.PBItemConf instanceAB = new config.PBItemConf();
                        ProtoBuf.ProtoReader.NoteObject(instanceAB, source);
                        instance = instanceAB;
                    }
                    instance.maxUseNum = source.ReadInt32();
                    instance.maxUseNumSpecified = true;
                    continue;
                }
                // Field numbers 2, 11, 19, any above 31 and any others not matched above land here
                // and are kept as extension data rather than refused.
                if ((instance == null)) {
                    config.PBItemConf instanceAC = new config.PBItemConf();
                    ProtoBuf.ProtoReader.NoteObject(instanceAC, source);
                    instance = instanceAC;
                }
                source.AppendExtensionData(instance);
            }
            // An input with no fields, such as a zero-length reward item, still yields a new
            // PBItemConf.
            if ((instance == null)) {
                config.PBItemConf instanceAD = new config.PBItemConf();
                ProtoBuf.ProtoReader.NoteObject(instanceAD, source);
                instance = instanceAD;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a PBConfItemType as field 1 holding its wire number. The numbers run 1 to 17 for
        /// TYPE_NORMAL through TYPE_ENERGY_LARGE, then 20, 98 and 99; the mapping is written out
        /// member by member, so the enum's own numeric values play no part.
        /// </summary>
        public static void Write(config.PBItemConf.PBConfItemType instance, ProtoBuf.ProtoWriter dest) {
            // The header is written before the value is checked, so for an unmapped value the
            // header is already in the output when the exception is raised.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            if ((instance == config.PBItemConf.PBConfItemType.TYPE_NORMAL)) {
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                return;
            }
            if ((instance == config.PBItemConf.PBConfItemType.TYPE_EQUIP)) {
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                return;
            }
            if ((instance == config.PBItemConf.PBConfItemType.TYPE_ITEM)) {
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                return;
            }
            if ((instance == config.PBItemConf.PBConfItemType.TYPE_POTION)) {
                ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                return;
            }
            if ((instance == config.PBItemConf.PBConfItemType.TYPE_BLUE_COIN)) {
                ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                return;
            }
            if ((instance == config.PBItemConf.PBConfItemType.TYPE_GREEN_COIN)) {
                ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                return;
            }
            if ((instance == config.PBItemConf.PBConfItemType.TYPE_ORANGE_COIN)) {
                ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                return;
            }
            if ((instance == config.PBItemConf.PBConfItemType.TYPE_GLOD)) {
                ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                return;
            }
            if ((instance == config.PBItemConf.PBConfItemType.TYPE_DIAMOND)) {
                ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                return;
            }
            if ((instance == config.PBItemConf.PBConfItemType.TYPE_MOJO)) {
                ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                return;
            }
            if ((instance == config.PBItemConf.PBConfItemType.TYPE_POWER)) {
                ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                return;
            }
            if ((instance == config.PBItemConf.PBConfItemType.TYPE_HONOR)) {
                ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                return;
            }
            if ((instance == config.PBItemConf.PBConfItemType.TYPE_SP)) {
                ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                return;
            }
            if ((instance == config.PBItemConf.PBConfItemType.TYPE_CARENLOAN)) {
                ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                return;
            }
            if ((instance == config.PBItemConf.PBConfItemType.TYPE_DESTINY)) {
                ProtoBuf.ProtoWriter.WriteInt32(15, dest);
                return;
            }
            if ((instance == config.PBItemConf.PBConfItemType.TYPE_RIFT)) {
                ProtoBuf.ProtoWriter.WriteInt32(16, dest);
                return;
            }
            if ((instance == config.PBItemConf.PBConfItemType.TYPE_ENERGY_LARGE)) {
                ProtoBuf.ProtoWriter.WriteInt32(17, dest);
                return;
            }
            // TYPE_ENERGY_SMALL is 20, not 18: wire numbers 18 and 19 have no member here, and
            // Read below refuses them.
            if ((instance == config.PBItemConf.PBConfItemType.TYPE_ENERGY_SMALL)) {
                ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                return;
            }
            // TYPE_RECHARGE and TYPE_MONTH_CARD sit at 98 and 99, apart from the rest; Read uses
            // the same two numbers, which is what lets them round-trip.
            if ((instance == config.PBItemConf.PBConfItemType.TYPE_RECHARGE)) {
                ProtoBuf.ProtoWriter.WriteInt32(98, dest);
                return;
            }
            if ((instance == config.PBItemConf.PBConfItemType.TYPE_MONTH_CARD)) {
                ProtoBuf.ProtoWriter.WriteInt32(99, dest);
                return;
            }
            // Any value not matched above, for example an int cast to the enum, reaches
            // ThrowEnumException instead of being written as a raw number.
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
        }
        
        /// <summary>
        /// Maps a wire number back to a PBConfItemType using the same table as the Write above; the
        /// instance argument is never read, so the result depends only on the number in the stream.
        /// For example, 20 gives TYPE_ENERGY_SMALL, while 18 reaches the throw.
        /// </summary>
        public static config.PBItemConf.PBConfItemType Read(config.PBItemConf.PBConfItemType instance, ProtoBuf.ProtoReader source) {
            // No field header is read here; the caller has already consumed it, and the reader
            // sits on the varint value.
            int num = source.ReadInt32();
            if ((num == 1)) {
                return config.PBItemConf.PBConfItemType.TYPE_NORMAL;
            }
            if ((num == 2)) {
                return config.PBItemConf.PBConfItemType.TYPE_EQUIP;
            }
            if ((num == 3)) {
                return config.PBItemConf.PBConfItemType.TYPE_ITEM;
            }
            if ((num == 4)) {
                return config.PBItemConf.PBConfItemType.TYPE_POTION;
            }
            if ((num == 5)) {
                return config.PBItemConf.PBConfItemType.TYPE_BLUE_COIN;
            }
            if ((num == 6)) {
                return config.PBItemConf.PBConfItemType.TYPE_GREEN_COIN;
            }
            if ((num == 7)) {
                return config.PBItemConf.PBConfItemType.TYPE_ORANGE_COIN;
            }
            if ((num == 8)) {
                return config.PBItemConf.PBConfItemType.TYPE_GLOD;
            }
            if ((num == 9)) {
                return config.PBItemConf.PBConfItemType.TYPE_DIAMOND;
            }
            if ((num == 10)) {
                return config.PBItemConf.PBConfItemType.TYPE_MOJO;
            }
            if ((num == 11)) {
                return config.PBItemConf.PBConfItemType.TYPE_POWER;
            }
            if ((num == 12)) {
                return config.PBItemConf.PBConfItemType.TYPE_HONOR;
            }
            if ((num == 13)) {
                return config.PBItemConf.PBConfItemType.TYPE_SP;
            }
            if ((num == 14)) {
                return config.PBItemConf.PBConfItemType.TYPE_CARENLOAN;
            }
            if ((num == 15)) {
                return config.PBItemConf.PBConfItemType.TYPE_DESTINY;
            }
            if ((num == 16)) {
                return config.PBItemConf.PBConfItemType.TYPE_RIFT;
            }
            if ((num == 17)) {
                return config.PBItemConf.PBConfItemType.TYPE_ENERGY_LARGE;
            }
            if ((num == 20)) {
                return config.PBItemConf.PBConfItemType.TYPE_ENERGY_SMALL;
            }
            if ((num == 98)) {
                return config.PBItemConf.PBConfItemType.TYPE_RECHARGE;
            }
            if ((num == 99)) {
                return config.PBItemConf.PBConfItemType.TYPE_MONTH_CARD;
            }
            // Unknown numbers are reported through ThrowEnumException with the enum type and the
            // value read; the default return after it gives the method a value on every path.
            source.ThrowEnumException(typeof(config.PBItemConf.PBConfItemType), num);
            return default(config.PBItemConf.PBConfItemType);
        }
        
        /// <summary>
        /// Writes a PBLoopRewardConf from four optional fields, numbers 3 to 6: one Boolean and
        /// three strings. No field 1 or 2 is written here.
        /// </summary>
        public static void Write(config.PBLoopRewardConf instance, ProtoBuf.ProtoWriter dest) {
            // The exact-type check matches the one in the PBItemConf Write, so derived types are
            // refused.
            if ((instance.GetType() != typeof(config.PBLoopRewardConf))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(config.PBLoopRewardConf), instance.GetType());
            }
            // isMonthCard goes out as field 3 with tag (3 << 3) | 0 = 24 and a 0 or 1 varint.
            if (instance.isMonthCardSpecified) {
                bool isMonthCardVal = instance.isMonthCard;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(isMonthCardVal, dest);
            }
            // The three string fields need both their Specified flag and a non-null value, as in
            // PBItemConf.
            if (instance.nameIdSpecified) {
                string nameIdVal = instance.nameId;
                if ((nameIdVal == null)) {
                } else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(nameIdVal, dest);
                }
            }
            // contentId uses field 5, tag (5 << 3) | 2 = 42, and descriptionText field 6, tag 50,
            // each followed by length and bytes.
            if (instance.contentIdSpecified) {
                string contentIdVal = instance.contentId;
                if ((contentIdVal == null)) {
                } else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(contentIdVal, dest);
                }
            }
            if (instance.descriptionTextSpecified) {
                string descriptionTextVal = instance.descriptionText;
                if ((descriptionTextVal == null)) {
                } else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(descriptionTextVal, dest);
                }
            }
            // Extension data comes last, after fields 3 to 6, so a record read and written again
            // keeps fields this method does not name.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
