/*
 * Converts a PBViewUser to protobuf wire bytes through a ProtoWriter, and rebuilds one from a
 * ProtoReader. Each nested message or list element goes to that type's own serializer inside a
 * length-prefixed sub-item. Write walks the members in a fixed ascending field order, skips null
 * references and scalars whose Specified flag is false, and ends by appending any unknown fields
 * kept on the object. Read takes field headers in whatever order they arrive and fills a
 * caller-supplied instance, or one it creates and registers with the reader. In Read, scalars are
 * overwritten, repeated fields are read element by element, and single sub-messages are merged
 * into the member already held. Both methods share only the writer or reader passed in, and every
 * sub-item has to be opened and closed in nesting order around its nested call.
 */
using System;
using System.Collections.Generic;
using view;
using LBE.Data;
using config;
using ProtoBuf;
using ProtoBuf.Meta;
namespace view
{
  /// <summary>
  /// Binary codec for PBViewUser. Write emits each set field in ascending field-number order, and
  /// Read rebuilds an instance from any field order. The field numbers form the wire contract with
  /// the server and must not be renumbered or reused.
  /// </summary>
  public class PBViewUserSerializer
  {
    /// <summary>
    /// Writes every populated field of value and then any unknown fields kept from an earlier read.
    /// Null references and lists are skipped entirely. Scalars are written only when their matching
    /// Specified flag is true, so a zero with its flag set is still written.
    /// </summary>
    public static void Write(PBViewUser value, ProtoWriter writer)
    {
      // Only the exact PBViewUser type is accepted. A subclass instance throws here instead of
      // being written as its base type and losing its extra members.
      if (!object.ReferenceEquals((object) value.GetType(), (object) typeof (PBViewUser)))
        throw new InvalidOperationException("Unexpected sub-type: " + value.GetType().FullName);
      // For repeated message fields, each element gets its own field header and length-prefixed
      // body. A null list and an empty list both produce no bytes, so the reader cannot tell them
      // apart.
      List<PBViewBuilding> buildings = value.buildings;
      // value.buildings is read once into a local, so the null test and the loop below see the
      // same list reference. Field 2 is the lowest number this method writes, so building records
      // open the output whenever they are present.
      if (buildings != null)
      {
        // List<T>.Enumerator is a struct and is used directly here, so no enumerator object is
        // allocated. If the list changes while elements are being written, MoveNext throws
        // InvalidOperationException and Write stops with part of the message already in the
        // writer.
        List<PBViewBuilding>.Enumerator enumerator = buildings.GetEnumerator();
        try
        {
          // Elements go out in list order, and Read adds them back in the order they arrive, so
          // element positions survive a round trip.
          while (enumerator.MoveNext())
          {
            // Each element becomes its own field 2 record. A reader that does not know field 2 can
            // therefore skip the records one at a time by their length prefixes.
            PBViewBuilding current = enumerator.Current;
            // Field 2 fits in a one-byte tag (2 << 3 | 2 = 0x12). Field numbers from 16 upward
            // need a two-byte tag.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // StartSubItem reserves the length prefix, and EndSubItem back-fills it once the body
            // size is known. Each Start must be paired with its own End, in nesting order, or the
            // lengths of enclosing items are corrupted.
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            // The nested serializer writes the building's fields into the open sub-item, so their
            // combined size becomes this element's length prefix. For example, a 10-byte body
            // yields 12 0A followed by those 10 bytes, 12 bytes in all. A 200-byte body needs the
            // two-byte prefix C8 01 instead.
            PBViewBuildingSerializer.Write(current, writer);
            // Closing the sub-item before the next header keeps each element's length
            // self-contained. A StartSubItem opened before this call would nest inside this
            // element instead of following it.
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          // The list enumerator is disposed in finally so that an exception thrown by a nested
          // serializer still releases it.
          enumerator.Dispose();
        }
      }
      // A single nested message is written only when the reference is non-null. An empty but
      // non-null instance still produces a header and a zero length.
      PBViewUserTavern tavern = value.tavern;
      // Field 3 uses the one-byte tag 3 << 3 | 2 = 26 (0x1A). The tavern appears at most once in
      // the output, however many field 3 records Read merged into it.
      if (tavern != null)
      {
        // The header has to come first, because StartSubItem places the length prefix at the
        // current writer position, directly after the tag.
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        // The token marks where this body begins. It lives only inside this block, so no other
        // EndSubItem call in the method can close the tavern's sub-item.
        SubItemToken token = ProtoWriter.StartSubItem((object) tavern, writer);
        PBViewUserTavernSerializer.Write(tavern, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // Hero records use field 4, tag 4 << 3 | 2 = 34 (0x22). They are written well before the
      // hasHeroes flag in field 9, because the output follows field numbers and does not group a
      // list with its flag.
      List<PBViewHero> heroes = value.heroes;
      if (heroes != null)
      {
        List<PBViewHero>.Enumerator enumerator = heroes.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewHero current = enumerator.Current;
            // Every hero repeats the 0x22 tag. For example, two heroes with 5-byte and 8-byte
            // bodies cost (1 + 1 + 5) + (1 + 1 + 8) = 17 bytes.
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            // If the nested Write throws, EndSubItem is never reached for this element. The
            // finally block below still disposes the enumerator, but it does not close the
            // sub-item.
            PBViewHeroSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // Soul fragment records use field 5, tag 5 << 3 | 2 = 42 (0x2A).
      List<PBViewSoulFragment> soulFragments = value.soulFragments;
      if (soulFragments != null)
      {
        List<PBViewSoulFragment>.Enumerator enumerator = soulFragments.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewSoulFragment current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewSoulFragmentSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // The altar is a single message in field 6, tag 0x32. Like the tavern, it is left out only
      // when the reference is null.
      PBViewUserAltar altar = value.altar;
      if (altar != null)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) altar, writer);
        PBViewUserAltarSerializer.Write(altar, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // Equipment records use field 7, tag 7 << 3 | 2 = 58 (0x3A).
      List<PBViewEquip> equips = value.equips;
      if (equips != null)
      {
        List<PBViewEquip>.Enumerator enumerator = equips.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewEquip current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewEquipSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // The army is a single message in field 8, tag 8 << 3 | 2 = 66 (0x42). It is the last
      // length-delimited field before the run of flags and integers in fields 9 to 33.
      PBViewArmy army = value.army;
      if (army != null)
      {
        ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) army, writer);
        PBViewArmySerializer.Write(army, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // The has* booleans are separate wire fields from the lists they describe. Writing a flag
      // never depends on the list contents, and the reverse is also true.
      if (value.hasHeroesSpecified)
      {
        // The flag is read from value only after hasHeroesSpecified has been checked, so an unset
        // flag costs no bytes at all.
        bool hasHeroes = value.hasHeroes;
        // Booleans are encoded as a one-byte varint, either 0 or 1.
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        // Field 9 has the one-byte tag 9 << 3 | 0 = 72 (0x48), so true goes out as 48 01 and false
        // as 48 00.
        ProtoWriter.WriteBoolean(hasHeroes, writer);
      }
      // hasBuildings goes to field 10, tag 10 << 3 = 80 (0x50). Together with its value byte it
      // takes two bytes.
      if (value.hasBuildingsSpecified)
      {
        bool hasBuildings = value.hasBuildings;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasBuildings, writer);
      }
      // hasSoulFragments goes to field 11, tag 11 << 3 = 88 (0x58).
      if (value.hasSoulFragmentsSpecified)
      {
        bool hasSoulFragments = value.hasSoulFragments;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasSoulFragments, writer);
      }
      // Field 12, tag 12 << 3 = 96 (0x60), is the last field in this method with a one-byte tag.
      // The next field written is 23, because fields 13 to 22 are skipped.
      if (value.hasEquipsSpecified)
      {
        bool hasEquips = value.hasEquips;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasEquips, writer);
      }
      if (value.levelSpecified)
      {
        // For example, level 5 in field 23 is encoded as the tag 23 << 3 | 0 = 184, which is the
        // varint B8 01, followed by the value byte 05. That is three bytes in total.
        int level = value.level;
        ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
        // WriteInt32 sign-extends negative values, so any negative int here takes ten varint bytes
        // instead of the one to five bytes a non-negative value needs.
        ProtoWriter.WriteInt32(level, writer);
      }
      // cityLevel is field 24. Its tag is 24 << 3 = 192, sent as the two varint bytes C0 01.
      if (value.cityLevelSpecified)
      {
        int cityLevel = value.cityLevel;
        ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
        ProtoWriter.WriteInt32(cityLevel, writer);
      }
      // usedPopulation is field 25, tag 200 (C8 01). A value of 0 with its flag set is still sent,
      // as C8 01 00, three bytes.
      if (value.usedPopulationSpecified)
      {
        int usedPopulation = value.usedPopulation;
        ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
        ProtoWriter.WriteInt32(usedPopulation, writer);
      }
      // gold is field 26, tag 208 (D0 01). For example, gold 300 becomes D0 01 AC 02. The low
      // seven bits of 300 are 0x2C, which gain the continuation bit to give AC, and 300 >> 7 = 2
      // follows.
      if (value.goldSpecified)
      {
        int gold = value.gold;
        ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
        ProtoWriter.WriteInt32(gold, writer);
      }
      // mojo is field 27, tag D8 01. Values from 0 to 127 take a single byte after the tag.
      if (value.mojoSpecified)
      {
        int mojo = value.mojo;
        ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
        ProtoWriter.WriteInt32(mojo, writer);
      }
      // xp is field 28, tag E0 01. Values of 128 or more need a second varint byte, so 128 itself
      // is written 80 01.
      if (value.xpSpecified)
      {
        int xp = value.xp;
        ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
        ProtoWriter.WriteInt32(xp, writer);
      }
      // Field numbers are not contiguous: 13 to 22, 29 to 31, 59, 62, 109, 110 and 129 are not
      // written. When those numbers arrive, Read stores them as extension data.
      if (value.bagCapacitySpecified)
      {
        // bagCapacity is field 32. Its tag 32 << 3 = 256 is written 80 02: the low seven bits are
        // zero, so only the continuation bit shows, and 256 >> 7 = 2 follows.
        int bagCapacity = value.bagCapacity;
        ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
        ProtoWriter.WriteInt32(bagCapacity, writer);
      }
      if (value.hasGemsSpecified)
      {
        // hasGems is field 33, tag 264, written 88 02. A true flag therefore costs three bytes: 88
        // 02 01.
        bool hasGems = value.hasGems;
        ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasGems, writer);
      }
      // The gem list uses field 34, while its flag hasGems uses field 33 and is written just
      // before it.
      List<PBViewGem> gem = value.gem;
      // Gem records use field 34, tag 34 << 3 | 2 = 274, written 92 02.
      if (gem != null)
      {
        List<PBViewGem>.Enumerator enumerator = gem.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewGem current = enumerator.Current;
            // From field 16 upward every record pays two tag bytes. A gem with a 4-byte body costs
            // 2 + 1 + 4 = 7 bytes.
            ProtoWriter.WriteFieldHeader(34, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewGemSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // tech is a single message in field 35, tag 282, written 9A 02.
      PBViewUserTech tech = value.tech;
      if (tech != null)
      {
        ProtoWriter.WriteFieldHeader(35, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) tech, writer);
        PBViewUserTechSerializer.Write(tech, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // hasFriends is field 36. It is written before the friends records of field 37 only because
      // its number is lower.
      if (value.hasFriendsSpecified)
      {
        bool hasFriends = value.hasFriends;
        ProtoWriter.WriteFieldHeader(36, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasFriends, writer);
      }
      // friends, inviteUsers and blackList all hold PBViewUserSimple and use one serializer. Only
      // the field numbers 37, 39 and 50 keep them apart on the wire. userInfo uses the same type
      // on its own in field 45.
      List<PBViewUserSimple> friends = value.friends;
      if (friends != null)
      {
        List<PBViewUserSimple>.Enumerator enumerator = friends.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewUserSimple current = enumerator.Current;
            // Friend records carry tag 37 << 3 | 2 = 298, written AA 02. Exchanging this number
            // with 39 or 50 would move users into a different list on the reading side.
            ProtoWriter.WriteFieldHeader(37, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewUserSimpleSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // hasFriendsInvite is field 38.
      if (value.hasFriendsInviteSpecified)
      {
        bool hasFriendsInvite = value.hasFriendsInvite;
        ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasFriendsInvite, writer);
      }
      // inviteUsers records use field 39, tag BA 02. Each invited user is a full length-prefixed
      // PBViewUserSimple body.
      List<PBViewUserSimple> inviteUsers = value.inviteUsers;
      if (inviteUsers != null)
      {
        List<PBViewUserSimple>.Enumerator enumerator = inviteUsers.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewUserSimple current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(39, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewUserSimpleSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // hasHelpUserInfo is field 40, so it is written just before the helpUserInfo message in
      // field 41.
      if (value.hasHelpUserInfoSpecified)
      {
        bool hasHelpUserInfo = value.hasHelpUserInfo;
        ProtoWriter.WriteFieldHeader(40, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasHelpUserInfo, writer);
      }
      // helpUserInfo is a single message. Unlike the lists beside it, it never appears more than
      // once in the output.
      PBViewHelpUserInfo helpUserInfo = value.helpUserInfo;
      if (helpUserInfo != null)
      {
        ProtoWriter.WriteFieldHeader(41, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) helpUserInfo, writer);
        PBViewHelpUserInfoSerializer.Write(helpUserInfo, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // addFriend is an int in field 42, tag 42 << 3 = 336, written D0 02. This differs from
      // gold's D0 01 only in the second byte.
      if (value.addFriendSpecified)
      {
        int addFriend = value.addFriend;
        ProtoWriter.WriteFieldHeader(42, WireType.Variant, writer);
        ProtoWriter.WriteInt32(addFriend, writer);
      }
      // Field 43 holds a single arena message. The opponent list is a separate repeated field, 55.
      PBViewArenaPVP arena = value.arena;
      if (arena != null)
      {
        ProtoWriter.WriteFieldHeader(43, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) arena, writer);
        PBViewArenaPVPSerializer.Write(arena, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // Task records use field 44, tag 354, written E2 02.
      List<PBViewUserTask> tasks = value.tasks;
      if (tasks != null)
      {
        List<PBViewUserTask>.Enumerator enumerator = tasks.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewUserTask current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(44, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewUserTaskSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // userInfo is one PBViewUserSimple in field 45, tag EA 02. It goes through the same
      // serializer as the three user lists.
      PBViewUserSimple userInfo = value.userInfo;
      if (userInfo != null)
      {
        ProtoWriter.WriteFieldHeader(45, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) userInfo, writer);
        PBViewUserSimpleSerializer.Write(userInfo, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // hasItems is field 46, written before the item records of field 47.
      if (value.hasItemsSpecified)
      {
        bool hasItems = value.hasItems;
        ProtoWriter.WriteFieldHeader(46, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasItems, writer);
      }
      // Item records use field 47, tag 378, written FA 02.
      List<PBViewItem> items = value.items;
      if (items != null)
      {
        List<PBViewItem>.Enumerator enumerator = items.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewItem current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(47, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewItemSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // stamina is field 48, tag 384, written 80 03.
      if (value.staminaSpecified)
      {
        int stamina = value.stamina;
        ProtoWriter.WriteFieldHeader(48, WireType.Variant, writer);
        ProtoWriter.WriteInt32(stamina, writer);
      }
      // hasBlacks is field 49.
      if (value.hasBlacksSpecified)
      {
        bool hasBlacks = value.hasBlacks;
        ProtoWriter.WriteFieldHeader(49, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasBlacks, writer);
      }
      // blackList records use field 50, tag 402, written 92 03. This shares its first byte with
      // the gem tag 92 02, and the second byte tells them apart.
      List<PBViewUserSimple> blackList = value.blackList;
      if (blackList != null)
      {
        List<PBViewUserSimple>.Enumerator enumerator = blackList.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewUserSimple current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(50, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewUserSimpleSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // The instance member is a single PBViewInstance in field 51, tag 9A 03.
      PBViewInstance instance = value.instance;
      if (instance != null)
      {
        ProtoWriter.WriteFieldHeader(51, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) instance, writer);
        PBViewInstanceSerializer.Write(instance, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // enlargeProgress is an int in field 52, tag A0 03.
      if (value.enlargeProgressSpecified)
      {
        int enlargeProgress = value.enlargeProgress;
        ProtoWriter.WriteFieldHeader(52, WireType.Variant, writer);
        ProtoWriter.WriteInt32(enlargeProgress, writer);
      }
      // hasTasks is field 53. The tasks records of field 44 were written earlier, with other
      // fields in between.
      if (value.hasTasksSpecified)
      {
        bool hasTasks = value.hasTasks;
        ProtoWriter.WriteFieldHeader(53, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasTasks, writer);
      }
      // leftStaminaRecoverTime is field 54, tag B0 03. It is written with WriteInt32 like the
      // other ints, so negative values take the ten-byte form.
      if (value.leftStaminaRecoverTimeSpecified)
      {
        int leftStaminaRecoverTime = value.leftStaminaRecoverTime;
        ProtoWriter.WriteFieldHeader(54, WireType.Variant, writer);
        ProtoWriter.WriteInt32(leftStaminaRecoverTime, writer);
      }
      // Opponent records in field 55 come before their flag hasArenaOpps in field 56. This is the
      // reverse of the gem pair at 33 and 34.
      List<PBViewPVPOpponent> arenaOpps = value.arenaOpps;
      if (arenaOpps != null)
      {
        List<PBViewPVPOpponent>.Enumerator enumerator = arenaOpps.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewPVPOpponent current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(55, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewPVPOpponentSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // hasArenaOpps is field 56, written directly after the opponent records.
      if (value.hasArenaOppsSpecified)
      {
        bool hasArenaOpps = value.hasArenaOpps;
        ProtoWriter.WriteFieldHeader(56, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasArenaOpps, writer);
      }
      // hasArtifact is field 57.
      if (value.hasArtifactSpecified)
      {
        bool hasArtifact = value.hasArtifact;
        ProtoWriter.WriteFieldHeader(57, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasArtifact, writer);
      }
      // artifacts (field 58) and scrolls (field 80) both hold PBViewHeroArtifact and use the same
      // serializer. Moving an element from one to the other changes only its field number on the
      // wire.
      List<PBViewHeroArtifact> artifacts = value.artifacts;
      if (artifacts != null)
      {
        List<PBViewHeroArtifact>.Enumerator enumerator = artifacts.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewHeroArtifact current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(58, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewHeroArtifactSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // wallHp is field 60, tag E0 03. Field 59 is never written between artifacts and wallHp.
      if (value.wallHpSpecified)
      {
        int wallHp = value.wallHp;
        ProtoWriter.WriteFieldHeader(60, WireType.Variant, writer);
        ProtoWriter.WriteInt32(wallHp, writer);
      }
      // Buy records use field 61, tag EA 03. Their flag hasBuyRecord is written much later, in
      // field 72.
      List<PBViewUserBuyRecord> buyRecord = value.buyRecord;
      if (buyRecord != null)
      {
        List<PBViewUserBuyRecord>.Enumerator enumerator = buyRecord.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewUserBuyRecord current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(61, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewUserBuyRecordSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // leftPowerRecoverTime is copied into a shorter-named local and sent in field 63, tag F8 03.
      // Field 62 is not written.
      if (value.leftPowerRecoverTimeSpecified)
      {
        int powerRecoverTime = value.leftPowerRecoverTime;
        ProtoWriter.WriteFieldHeader(63, WireType.Variant, writer);
        ProtoWriter.WriteInt32(powerRecoverTime, writer);
      }
      // power is field 64, tag 512, written 80 04. It is a separate field from userPower in field
      // 131, and the two are written independently.
      if (value.powerSpecified)
      {
        int power = value.power;
        ProtoWriter.WriteFieldHeader(64, WireType.Variant, writer);
        ProtoWriter.WriteInt32(power, writer);
      }
      // starChest is a single message in field 65, tag 8A 04.
      PBViewStarChest starChest = value.starChest;
      if (starChest != null)
      {
        ProtoWriter.WriteFieldHeader(65, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) starChest, writer);
        PBViewStarChestSerializer.Write(starChest, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // monthCardDays is field 66, tag 90 04. It is separate from monthCardLiteDays in field 130.
      if (value.monthCardDaysSpecified)
      {
        int monthCardDays = value.monthCardDays;
        ProtoWriter.WriteFieldHeader(66, WireType.Variant, writer);
        ProtoWriter.WriteInt32(monthCardDays, writer);
      }
      // mysteryItem is a single message in field 67.
      PBViewUserMysteryItem mysteryItem = value.mysteryItem;
      if (mysteryItem != null)
      {
        ProtoWriter.WriteFieldHeader(67, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) mysteryItem, writer);
        PBViewUserMysteryItemSerializer.Write(mysteryItem, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // layoutHeros holds PBViewHeroSimple in field 68. It is a different element type and field
      // from the PBViewHero records in field 4.
      List<PBViewHeroSimple> layoutHeros = value.layoutHeros;
      if (layoutHeros != null)
      {
        List<PBViewHeroSimple>.Enumerator enumerator = layoutHeros.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewHeroSimple current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(68, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewHeroSimpleSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // hasLayoutHero is field 69, written after the layoutHeros records.
      if (value.hasLayoutHeroSpecified)
      {
        bool hasLayoutHero = value.hasLayoutHero;
        ProtoWriter.WriteFieldHeader(69, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasLayoutHero, writer);
      }
      // heroArtFragments holds PBViewArtifactFragment elements in field 70.
      List<PBViewArtifactFragment> heroArtFragments = value.heroArtFragments;
      if (heroArtFragments != null)
      {
        List<PBViewArtifactFragment>.Enumerator enumerator = heroArtFragments.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewArtifactFragment current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(70, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewArtifactFragmentSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // hasArtifactFragment is field 71.
      if (value.hasArtifactFragmentSpecified)
      {
        bool hasArtifactFragment = value.hasArtifactFragment;
        ProtoWriter.WriteFieldHeader(71, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasArtifactFragment, writer);
      }
      // hasBuyRecord is field 72. The buy records themselves went out earlier, in field 61.
      if (value.hasBuyRecordSpecified)
      {
        bool hasBuyRecord = value.hasBuyRecord;
        ProtoWriter.WriteFieldHeader(72, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasBuyRecord, writer);
      }
      // userGuide is a single message in field 73.
      PBViewUserGuide userGuide = value.userGuide;
      if (userGuide != null)
      {
        ProtoWriter.WriteFieldHeader(73, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) userGuide, writer);
        PBViewUserGuideSerializer.Write(userGuide, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // armyLayout uses the PlaybackData message type and its own serializer, unlike the PBView*
      // members.
      PlaybackData armyLayout = value.armyLayout;
      if (armyLayout != null)
      {
        // Field 74 uses tag 74 << 3 | 2 = 594, written D2 04. The playback body that follows is
        // length-prefixed like every other nested message here.
        ProtoWriter.WriteFieldHeader(74, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) armyLayout, writer);
        PlaybackDataSerializer.Write(armyLayout, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // Daily task records use field 75.
      List<PBViewUserDailyTask> dailytasks = value.dailytasks;
      if (dailytasks != null)
      {
        List<PBViewUserDailyTask>.Enumerator enumerator = dailytasks.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewUserDailyTask current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(75, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewUserDailyTaskSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // hasUserDailyTask is field 76.
      if (value.hasUserDailyTaskSpecified)
      {
        bool hasUserDailyTask = value.hasUserDailyTask;
        ProtoWriter.WriteFieldHeader(76, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasUserDailyTask, writer);
      }
      // equipFragments holds PBViewEquipFragment elements in field 77. This field is separate from
      // the PBViewEquip records in field 7.
      List<PBViewEquipFragment> equipFragments = value.equipFragments;
      if (equipFragments != null)
      {
        List<PBViewEquipFragment>.Enumerator enumerator = equipFragments.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewEquipFragment current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(77, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewEquipFragmentSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // hasEquipFragment is field 78.
      if (value.hasEquipFragmentSpecified)
      {
        bool hasEquipFragment = value.hasEquipFragment;
        ProtoWriter.WriteFieldHeader(78, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasEquipFragment, writer);
      }
      // raidInstance is a single message in field 79.
      PBViewRaidInstance raidInstance = value.raidInstance;
      if (raidInstance != null)
      {
        ProtoWriter.WriteFieldHeader(79, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) raidInstance, writer);
        PBViewRaidInstanceSerializer.Write(raidInstance, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // scrolls uses field 80, tag 642, written 82 05. Its element bodies come from the same
      // serializer as the artifacts in field 58.
      List<PBViewHeroArtifact> scrolls = value.scrolls;
      if (scrolls != null)
      {
        List<PBViewHeroArtifact>.Enumerator enumerator = scrolls.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewHeroArtifact current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(80, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewHeroArtifactSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // hasScrolls is field 81.
      if (value.hasScrollsSpecified)
      {
        bool hasScrolls = value.hasScrolls;
        ProtoWriter.WriteFieldHeader(81, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasScrolls, writer);
      }
      // crusade is a single message in field 82.
      PBViewCrusade crusade = value.crusade;
      if (crusade != null)
      {
        ProtoWriter.WriteFieldHeader(82, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) crusade, writer);
        PBViewCrusadeSerializer.Write(crusade, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // vip is a single message in field 83.
      PBViewUserVip vip = value.vip;
      if (vip != null)
      {
        ProtoWriter.WriteFieldHeader(83, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) vip, writer);
        PBViewUserVipSerializer.Write(vip, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // Activity records use field 84.
      List<PBViewUserActivity> activity = value.activity;
      if (activity != null)
      {
        List<PBViewUserActivity>.Enumerator enumerator = activity.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewUserActivity current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(84, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewUserActivitySerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // hasActivity is field 85.
      if (value.hasActivitySpecified)
      {
        bool hasActivity = value.hasActivity;
        ProtoWriter.WriteFieldHeader(85, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasActivity, writer);
      }
      // Gift records use field 86.
      List<PBViewFriendGift> gifts = value.gifts;
      if (gifts != null)
      {
        List<PBViewFriendGift>.Enumerator enumerator = gifts.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewFriendGift current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(86, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewFriendGiftSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // hasGift is field 87.
      if (value.hasGiftSpecified)
      {
        bool hasGift = value.hasGift;
        ProtoWriter.WriteFieldHeader(87, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasGift, writer);
      }
      // friendRelation records use field 88.
      List<PBViewFriendRelation> friendRelation = value.friendRelation;
      if (friendRelation != null)
      {
        List<PBViewFriendRelation>.Enumerator enumerator = friendRelation.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewFriendRelation current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(88, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewFriendRelationSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // hasRelation is field 89.
      if (value.hasRelationSpecified)
      {
        bool hasRelation = value.hasRelation;
        ProtoWriter.WriteFieldHeader(89, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasRelation, writer);
      }
      // gemFragment records use field 90. They are separate from the gem records in field 34.
      List<PBViewGemFragment> gemFragment = value.gemFragment;
      if (gemFragment != null)
      {
        List<PBViewGemFragment>.Enumerator enumerator = gemFragment.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewGemFragment current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(90, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewGemFragmentSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // hasGemFragment is field 91.
      if (value.hasGemFragmentSpecified)
      {
        bool hasGemFragment = value.hasGemFragment;
        ProtoWriter.WriteFieldHeader(91, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasGemFragment, writer);
      }
      // gemShop is a single message in field 92.
      PBViewUserGemShop gemShop = value.gemShop;
      if (gemShop != null)
      {
        ProtoWriter.WriteFieldHeader(92, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) gemShop, writer);
        PBViewUserGemShopSerializer.Write(gemShop, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // Integer lists are written unpacked, with one varint tag and value per element. Read also
      // accepts the packed form of the same field.
      List<int> chartArtGid = value.chartArtGid;
      // chartArtGid is the first of five int lists in this method, in fields 93, 105, 107, 113 and
      // 121. All five are written in the same unpacked form.
      if (chartArtGid != null)
      {
        List<int>.Enumerator enumerator = chartArtGid.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            int current = enumerator.Current;
            // Each element repeats the two-byte tag for field 93. For example, three ids of 7 cost
            // 3 × (2 + 1) = 9 bytes, compared with 2 + 1 + 3 = 6 bytes when packed.
            ProtoWriter.WriteFieldHeader(93, WireType.Variant, writer);
            // Duplicate ids are written as they stand. Nothing in this loop removes or sorts
            // repeated values.
            ProtoWriter.WriteInt32(current, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // hasChartArtGid is field 94, right after the id list.
      if (value.hasChartArtGidSpecified)
      {
        bool hasChartArtGid = value.hasChartArtGid;
        ProtoWriter.WriteFieldHeader(94, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasChartArtGid, writer);
      }
      // giftReceiveNum is an int in field 95.
      if (value.giftReceiveNumSpecified)
      {
        int giftReceiveNum = value.giftReceiveNum;
        ProtoWriter.WriteFieldHeader(95, WireType.Variant, writer);
        ProtoWriter.WriteInt32(giftReceiveNum, writer);
      }
      // pvpRevengeList (field 96) and grabRevengeList (field 98) share the PBViewArenaRevenge
      // type. They differ only by field number.
      List<PBViewArenaRevenge> pvpRevengeList = value.pvpRevengeList;
      if (pvpRevengeList != null)
      {
        List<PBViewArenaRevenge>.Enumerator enumerator = pvpRevengeList.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewArenaRevenge current = enumerator.Current;
            // Field 96 has tag 96 << 3 | 2 = 770, written 82 06.
            ProtoWriter.WriteFieldHeader(96, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewArenaRevengeSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // hasPVPRevenge is copied into a local spelled hasPvpRevenge and sent in field 97.
      if (value.hasPVPRevengeSpecified)
      {
        bool hasPvpRevenge = value.hasPVPRevenge;
        ProtoWriter.WriteFieldHeader(97, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasPvpRevenge, writer);
      }
      List<PBViewArenaRevenge> grabRevengeList = value.grabRevengeList;
      if (grabRevengeList != null)
      {
        List<PBViewArenaRevenge>.Enumerator enumerator = grabRevengeList.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewArenaRevenge current = enumerator.Current;
            // Field 98 has tag 786, written 92 06. Only this second byte distinguishes the tag
            // from the field 96 tag 82 06 apart from the first byte.
            ProtoWriter.WriteFieldHeader(98, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewArenaRevengeSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // hasGrabRevenge is field 99, the last field below 100.
      if (value.hasGrabRevengeSpecified)
      {
        bool hasGrabRevenge = value.hasGrabRevenge;
        ProtoWriter.WriteFieldHeader(99, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasGrabRevenge, writer);
      }
      // alliance is a single message in field 100, tag 802, written A2 06.
      PBViewAlliance alliance = value.alliance;
      if (alliance != null)
      {
        ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) alliance, writer);
        PBViewAllianceSerializer.Write(alliance, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // hasAllianceApplicant is field 101.
      if (value.hasAllianceApplicantSpecified)
      {
        bool hasAllianceApplicant = value.hasAllianceApplicant;
        ProtoWriter.WriteFieldHeader(101, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasAllianceApplicant, writer);
      }
      // userAppAlliance holds PBViewAllianceSimple elements in field 102.
      List<PBViewAllianceSimple> userAppAlliance = value.userAppAlliance;
      if (userAppAlliance != null)
      {
        List<PBViewAllianceSimple>.Enumerator enumerator = userAppAlliance.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewAllianceSimple current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(102, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewAllianceSimpleSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // allianceMember is a single message in field 103.
      PBViewAllianceMember allianceMember = value.allianceMember;
      if (allianceMember != null)
      {
        ProtoWriter.WriteFieldHeader(103, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) allianceMember, writer);
        PBViewAllianceMemberSerializer.Write(allianceMember, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // hasAllianceDropApp is field 104.
      if (value.hasAllianceDropAppSpecified)
      {
        bool hasAllianceDropApp = value.hasAllianceDropApp;
        ProtoWriter.WriteFieldHeader(104, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasAllianceDropApp, writer);
      }
      // allianceDrops is an int list in field 105, tag 840, written C8 06, with one tag per
      // element.
      List<int> allianceDrops = value.allianceDrops;
      if (allianceDrops != null)
      {
        List<int>.Enumerator enumerator = allianceDrops.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            int current = enumerator.Current;
            // For example, drops 1 and 300 are written C8 06 01 C8 06 AC 02, seven bytes in all.
            ProtoWriter.WriteFieldHeader(105, WireType.Variant, writer);
            ProtoWriter.WriteInt32(current, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // hasUserRune is field 106. It comes before the runes list in field 107.
      if (value.hasUserRuneSpecified)
      {
        bool hasUserRune = value.hasUserRune;
        ProtoWriter.WriteFieldHeader(106, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasUserRune, writer);
      }
      // runes is an int list in field 107, tag D8 06, with one tag per element.
      List<int> runes = value.runes;
      if (runes != null)
      {
        List<int>.Enumerator enumerator = runes.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            int current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(107, WireType.Variant, writer);
            ProtoWriter.WriteInt32(current, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // crusadeCoin is field 108. The next field written is 111, because 109 and 110 are skipped.
      if (value.crusadeCoinSpecified)
      {
        int crusadeCoin = value.crusadeCoin;
        ProtoWriter.WriteFieldHeader(108, WireType.Variant, writer);
        ProtoWriter.WriteInt32(crusadeCoin, writer);
      }
      // crusadeShop is a single message in field 111, tag 890, written FA 06.
      PBViewUserCrusadeShop crusadeShop = value.crusadeShop;
      if (crusadeShop != null)
      {
        ProtoWriter.WriteFieldHeader(111, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) crusadeShop, writer);
        PBViewUserCrusadeShopSerializer.Write(crusadeShop, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // hasOptionalGuide is field 112.
      if (value.hasOptionalGuideSpecified)
      {
        bool hasOptionalGuide = value.hasOptionalGuide;
        ProtoWriter.WriteFieldHeader(112, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasOptionalGuide, writer);
      }
      // optionalGuide is an int list in field 113, tag 904, written 88 07.
      List<int> optionalGuide = value.optionalGuide;
      if (optionalGuide != null)
      {
        List<int>.Enumerator enumerator = optionalGuide.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            int current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(113, WireType.Variant, writer);
            ProtoWriter.WriteInt32(current, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // loopReward is a single message in field 114.
      PBViewUserLoopReward loopReward = value.loopReward;
      if (loopReward != null)
      {
        ProtoWriter.WriteFieldHeader(114, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) loopReward, writer);
        PBViewUserLoopRewardSerializer.Write(loopReward, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // mysteryCoin is an int in field 115.
      if (value.mysteryCoinSpecified)
      {
        int mysteryCoin = value.mysteryCoin;
        ProtoWriter.WriteFieldHeader(115, WireType.Variant, writer);
        ProtoWriter.WriteInt32(mysteryCoin, writer);
      }
      // equipStone is an int in field 116.
      if (value.equipStoneSpecified)
      {
        int equipStone = value.equipStone;
        ProtoWriter.WriteFieldHeader(116, WireType.Variant, writer);
        ProtoWriter.WriteInt32(equipStone, writer);
      }
      // heroSkill holds PBViewSkill elements in field 117.
      List<PBViewSkill> heroSkill = value.heroSkill;
      if (heroSkill != null)
      {
        List<PBViewSkill>.Enumerator enumerator = heroSkill.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewSkill current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(117, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewSkillSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // destiny is a single message in field 118.
      PBViewDestiny destiny = value.destiny;
      if (destiny != null)
      {
        ProtoWriter.WriteFieldHeader(118, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) destiny, writer);
        PBViewDestinySerializer.Write(destiny, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // userRaidTower is a single message in field 119.
      PBViewUserRaidTower userRaidTower = value.userRaidTower;
      if (userRaidTower != null)
      {
        ProtoWriter.WriteFieldHeader(119, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) userRaidTower, writer);
        PBViewUserRaidTowerSerializer.Write(userRaidTower, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // raidPalace is a single message in field 120.
      PBViewUserRaidPalace raidPalace = value.raidPalace;
      if (raidPalace != null)
      {
        ProtoWriter.WriteFieldHeader(120, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) raidPalace, writer);
        PBViewUserRaidPalaceSerializer.Write(raidPalace, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // chartHeroGid is an int list in field 121, tag C8 07. Its flag hasChartHeroGid is field
      // 123, and dailyElitInstanceCount in field 122 is written between them.
      List<int> chartHeroGid = value.chartHeroGid;
      if (chartHeroGid != null)
      {
        List<int>.Enumerator enumerator = chartHeroGid.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            int current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(121, WireType.Variant, writer);
            ProtoWriter.WriteInt32(current, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // dailyElitInstanceCount is copied into a local named instanceCount and sent in field 122.
      if (value.dailyElitInstanceCountSpecified)
      {
        int instanceCount = value.dailyElitInstanceCount;
        ProtoWriter.WriteFieldHeader(122, WireType.Variant, writer);
        ProtoWriter.WriteInt32(instanceCount, writer);
      }
      // hasChartHeroGid is field 123.
      if (value.hasChartHeroGidSpecified)
      {
        bool hasChartHeroGid = value.hasChartHeroGid;
        ProtoWriter.WriteFieldHeader(123, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasChartHeroGid, writer);
      }
      // hasNewerTask is field 124. It is written before the newerTasks records in field 125.
      if (value.hasNewerTaskSpecified)
      {
        bool hasNewerTask = value.hasNewerTask;
        ProtoWriter.WriteFieldHeader(124, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasNewerTask, writer);
      }
      // newerTasks holds PBViewUserNewerTask elements in field 125.
      List<PBViewUserNewerTask> newerTasks = value.newerTasks;
      if (newerTasks != null)
      {
        List<PBViewUserNewerTask>.Enumerator enumerator = newerTasks.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBViewUserNewerTask current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(125, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBViewUserNewerTaskSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // hasPattern is field 126.
      if (value.hasPatternSpecified)
      {
        bool hasPattern = value.hasPattern;
        ProtoWriter.WriteFieldHeader(126, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(hasPattern, writer);
      }
      // The element type here is PBNewerTaskPatternConf rather than a PBView* type. Its serializer
      // is still called inside a field 127 sub-item, tag FA 07, the same way as the others.
      List<PBNewerTaskPatternConf> newerTaskPattern = value.newerTaskPattern;
      if (newerTaskPattern != null)
      {
        List<PBNewerTaskPatternConf>.Enumerator enumerator = newerTaskPattern.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            PBNewerTaskPatternConf current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(127, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            PBNewerTaskPatternConfSerializer.Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // userServerAttr is a single PBViewUserOpenServerAttr in field 128, tag 1026, written 82 08.
      PBViewUserOpenServerAttr userServerAttr = value.userServerAttr;
      if (userServerAttr != null)
      {
        ProtoWriter.WriteFieldHeader(128, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) userServerAttr, writer);
        PBViewUserOpenServerAttrSerializer.Write(userServerAttr, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      // monthCardLiteDays is field 130, tag 90 08. Field 129 is skipped.
      if (value.monthCardLiteDaysSpecified)
      {
        int monthCardLiteDays = value.monthCardLiteDays;
        ProtoWriter.WriteFieldHeader(130, WireType.Variant, writer);
        ProtoWriter.WriteInt32(monthCardLiteDays, writer);
      }
      // userPower is field 131, tag 1048, written 98 08. It is the highest field number this
      // method writes, so only the appended extension data can follow it.
      if (value.userPowerSpecified)
      {
        int userPower = value.userPower;
        ProtoWriter.WriteFieldHeader(131, WireType.Variant, writer);
        ProtoWriter.WriteInt32(userPower, writer);
      }
      // Unknown fields captured during Read are written back last. This lets the message pass
      // through this client without losing data from newer field numbers.
      ProtoWriter.AppendExtensionData((IExtensible) value, writer);
    }

    /// <summary>
    /// Reads fields until the end of the current message or stream and merges them into value. When
    /// value is null, a new PBViewUser is created on the first field. When no field arrives at all,
    /// a new empty one is created at the end. The result is never null.
    /// </summary>
    public static PBViewUser Read(PBViewUser value, ProtoReader reader)
    {
      // One token slot is shared by every single-message case. Each case starts and ends its
      // sub-item before the loop continues, so the slot never holds two open items at once.
      SubItemToken subItemToken1;
      // The loop ends only through the break in the else branch. Every case ends with continue, so
      // control never falls out of the switch into code after it.
      while (true)
      {
        // num holds the field number just read. The wire type of that field stays available on
        // reader.WireType for the cases that check it.
        int num;
        // ReadFieldHeader returns 0 at the end of the enclosing sub-item or of the stream, which
        // ends the loop.
        if ((num = reader.ReadFieldHeader()) > 0)
        {
          // Cases exist only for the field numbers Write produces. Every other number, including 1
          // and the gaps, reaches default. Only the int-list cases look at reader.WireType
          // themselves.
          switch (num)
          {
            // Field 2 holds building records. A run of consecutive field 2 entries is handled in
            // one visit to this case.
            case 2:
              // The instance is created lazily so that a caller-supplied value is merged into
              // rather than replaced.
              if (value == null)
              {
                // The parameterless constructor supplies whatever member defaults PBViewUser has.
                // The reader does not set them.
                PBViewUser instance = new PBViewUser();
                // NoteObject registers the new instance with the reader before its children are
                // read. Reference tracking in the reader can then resolve to this object.
                ProtoReader.NoteObject((object) instance, reader);
                // From here on value stays non-null for the rest of the call, so the same block in
                // later cases is skipped.
                value = instance;
              }
              // When value already holds a list, the new buildings are added after its existing
              // entries. Reading into a populated object therefore accumulates elements instead of
              // replacing them.
              List<PBViewBuilding> buildings = value.buildings;
              if (buildings == null)
                buildings = new List<PBViewBuilding>();
              // The current field number is captured so that the loop below keeps consuming
              // consecutive entries with the same number without returning to the switch.
              int fieldNumber1 = reader.FieldNumber;
              do
              {
                // The alias keeps one list reference for the whole run of elements.
                List<PBViewBuilding> pbViewBuildingList = buildings;
                // StartSubItem reads this element's length prefix and bounds the reader to that
                // many bytes, so the nested Read cannot run on into the next field of the user.
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                // Each list element is read into a fresh instance (null is passed), so elements
                // are never merged with one another.
                PBViewBuilding instance = PBViewBuildingSerializer.Read((PBViewBuilding) null, reader);
                // The nested Read returns once it reaches the bound set by StartSubItem.
                // EndSubItem then lifts that bound so reading of the user's fields can go on.
                ProtoReader.EndSubItem(subItemToken2, reader);
                // The element is added only after its whole body has been consumed. If the nested
                // read throws, this building is never added to the list.
                pbViewBuildingList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber1));
              // For example, with headers 2, 2, 3 in a row, the first enters this case and
              // TryReadFieldHeader consumes the second. It then sees 3, returns false and leaves
              // that header for the next ReadFieldHeader. A later, non-adjacent run of field 2
              // re-enters this case.
              continue;
            case 3:
              // Field 3 holds the tavern. The lazy-create block at the top of every case means
              // whichever field arrives first creates value.
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              // For a single nested message, the existing member is passed in, so a repeated
              // occurrence of field 3 merges into the earlier one instead of replacing it.
              PBViewUserTavern instance1 = value.tavern;
              // The token is assigned and consumed within this case, so the next case that uses
              // subItemToken1 starts from a closed sub-item.
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewUserTavern instance2 = PBViewUserTavernSerializer.Read(instance1, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewUserTavern pbViewUserTavern;
              // The member is overwritten only with a non-null result, so a previously held
              // instance is kept if the nested read yields null.
              if ((pbViewUserTavern = instance2) != null)
              {
                value.tavern = pbViewUserTavern;
                continue;
              }
              // Both branches return to the outer loop. The if decides only whether the tavern
              // member is assigned.
              continue;
            // Field 4 holds hero records, read element by element like the buildings.
            case 4:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewHero> heroes = value.heroes;
              if (heroes == null)
                heroes = new List<PBViewHero>();
              // TryReadFieldHeader(4) consumes the next header only when it is field 4 again. Any
              // other number ends this run.
              int fieldNumber2 = reader.FieldNumber;
              do
              {
                List<PBViewHero> pbViewHeroList = heroes;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                // Passing null gives each hero a new object. Heroes already in the list are never
                // handed to the nested reader.
                PBViewHero instance = PBViewHeroSerializer.Read((PBViewHero) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbViewHeroList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber2));
              continue;
            // Field 5 holds soul fragment records, read as a run like the other message lists.
            case 5:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewSoulFragment> soulFragments = value.soulFragments;
              if (soulFragments == null)
                soulFragments = new List<PBViewSoulFragment>();
              int fieldNumber3 = reader.FieldNumber;
              do
              {
                List<PBViewSoulFragment> pbViewSoulFragmentList = soulFragments;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewSoulFragment instance = PBViewSoulFragmentSerializer.Read((PBViewSoulFragment) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbViewSoulFragmentList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber3));
              continue;
            // Field 6 holds the altar, a single merged message.
            case 6:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewUserAltar altar = value.altar;
              // Opening the sub-item limits the reader to the altar's length, so the nested Read
              // stops at the end of the altar even though more user fields follow.
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewUserAltar instance3 = PBViewUserAltarSerializer.Read(altar, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewUserAltar pbViewUserAltar;
              // The result replaces the altar member only when it is non-null. A null result
              // leaves the previous altar, or null, in place.
              if ((pbViewUserAltar = instance3) != null)
              {
                value.altar = pbViewUserAltar;
                continue;
              }
              continue;
            // Field 7 holds equipment records.
            case 7:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewEquip> equips = value.equips;
              if (equips == null)
                equips = new List<PBViewEquip>();
              int fieldNumber4 = reader.FieldNumber;
              do
              {
                List<PBViewEquip> pbViewEquipList = equips;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewEquip instance = PBViewEquipSerializer.Read((PBViewEquip) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbViewEquipList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber4));
              continue;
            // Field 8 holds the army, merged into any army already on value.
            case 8:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewArmy army = value.army;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewArmy instance4 = PBViewArmySerializer.Read(army, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewArmy pbViewArmy;
              if ((pbViewArmy = instance4) != null)
              {
                value.army = pbViewArmy;
                continue;
              }
              continue;
            // Field 9 is hasHeroes. For example, bytes 48 01 land here and set it to true. Bytes
            // 48 00 set it to false but still mark it specified.
            case 9:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              // Scalar cases set the value together with its Specified flag. A later Write
              // therefore echoes the field even when it decoded as false or 0.
              bool flag1 = reader.ReadBoolean();
              value.hasHeroes = flag1;
              // If a scalar field appears more than once, the last occurrence wins.
              value.hasHeroesSpecified = true;
              // Only the value byte is consumed here. The next loop pass reads the header that
              // follows.
              continue;
            // Field 10 is hasBuildings. It is stored whether or not any field 2 records arrived.
            case 10:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag2 = reader.ReadBoolean();
              value.hasBuildings = flag2;
              value.hasBuildingsSpecified = true;
              continue;
            // Field 11 is hasSoulFragments.
            case 11:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag3 = reader.ReadBoolean();
              value.hasSoulFragments = flag3;
              value.hasSoulFragmentsSpecified = true;
              continue;
            // Field 12 is hasEquips.
            case 12:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag4 = reader.ReadBoolean();
              value.hasEquips = flag4;
              value.hasEquipsSpecified = true;
              continue;
            // Field 23 arrives with the tag bytes B8 01. ReadFieldHeader has already turned them
            // into 23 before this case runs.
            case 23:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              // ReadInt32 reverses WriteInt32, including the ten-byte form used for negative
              // values.
              int num1 = reader.ReadInt32();
              value.level = num1;
              // Setting levelSpecified is what makes a later Write send level again. Without it, a
              // decoded 0 would be left out of the next output.
              value.levelSpecified = true;
              continue;
            // Field 24 is cityLevel.
            case 24:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              int num2 = reader.ReadInt32();
              value.cityLevel = num2;
              value.cityLevelSpecified = true;
              continue;
            // Field 25 is usedPopulation.
            case 25:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              int num3 = reader.ReadInt32();
              value.usedPopulation = num3;
              value.usedPopulationSpecified = true;
              continue;
            // Field 26 is gold. For example, D0 01 AC 02 reaches this case and sets gold to 300.
            case 26:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              int num4 = reader.ReadInt32();
              value.gold = num4;
              value.goldSpecified = true;
              continue;
            // Field 27 is mojo.
            case 27:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              int num5 = reader.ReadInt32();
              value.mojo = num5;
              value.mojoSpecified = true;
              continue;
            // Field 28 is xp. If xp appears twice, the second value overwrites the first.
            case 28:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              int num6 = reader.ReadInt32();
              value.xp = num6;
              value.xpSpecified = true;
              continue;
            // Field 32 is bagCapacity. Its tag bytes 80 02 decode to 256, which is 32 << 3 with
            // wire type 0.
            case 32:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              int num7 = reader.ReadInt32();
              value.bagCapacity = num7;
              value.bagCapacitySpecified = true;
              continue;
            // Field 33 is hasGems.
            case 33:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag5 = reader.ReadBoolean();
              value.hasGems = flag5;
              value.hasGemsSpecified = true;
              continue;
            // Field 34 holds gem records.
            case 34:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewGem> gem = value.gem;
              if (gem == null)
                gem = new List<PBViewGem>();
              int fieldNumber5 = reader.FieldNumber;
              do
              {
                List<PBViewGem> pbViewGemList = gem;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewGem instance = PBViewGemSerializer.Read((PBViewGem) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbViewGemList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber5));
              continue;
            // Field 35 holds tech, a single merged message.
            case 35:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewUserTech tech = value.tech;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewUserTech instance5 = PBViewUserTechSerializer.Read(tech, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewUserTech pbViewUserTech;
              if ((pbViewUserTech = instance5) != null)
              {
                value.tech = pbViewUserTech;
                continue;
              }
              continue;
            // Field 36 is hasFriends.
            case 36:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag6 = reader.ReadBoolean();
              value.hasFriends = flag6;
              value.hasFriendsSpecified = true;
              continue;
            // Field 37 holds friend records. They are read with the same serializer as
            // inviteUsers, blackList and userInfo.
            case 37:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewUserSimple> friends = value.friends;
              if (friends == null)
                friends = new List<PBViewUserSimple>();
              int fieldNumber6 = reader.FieldNumber;
              do
              {
                List<PBViewUserSimple> pbViewUserSimpleList = friends;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                // A PBViewUserSimple read here is a new object, separate from any userInfo or
                // invite entry with the same contents.
                PBViewUserSimple instance = PBViewUserSimpleSerializer.Read((PBViewUserSimple) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbViewUserSimpleList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber6));
              continue;
            // Field 38 is hasFriendsInvite.
            case 38:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag7 = reader.ReadBoolean();
              value.hasFriendsInvite = flag7;
              value.hasFriendsInviteSpecified = true;
              continue;
            // Field 39 holds invited users.
            case 39:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewUserSimple> inviteUsers = value.inviteUsers;
              if (inviteUsers == null)
                inviteUsers = new List<PBViewUserSimple>();
              int fieldNumber7 = reader.FieldNumber;
              do
              {
                List<PBViewUserSimple> pbViewUserSimpleList = inviteUsers;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewUserSimple instance = PBViewUserSimpleSerializer.Read((PBViewUserSimple) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbViewUserSimpleList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber7));
              continue;
            // Field 40 is hasHelpUserInfo.
            case 40:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag8 = reader.ReadBoolean();
              value.hasHelpUserInfo = flag8;
              value.hasHelpUserInfoSpecified = true;
              continue;
            // Field 41 holds helpUserInfo, a single merged message.
            case 41:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewHelpUserInfo helpUserInfo = value.helpUserInfo;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewHelpUserInfo instance6 = PBViewHelpUserInfoSerializer.Read(helpUserInfo, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewHelpUserInfo viewHelpUserInfo;
              if ((viewHelpUserInfo = instance6) != null)
              {
                value.helpUserInfo = viewHelpUserInfo;
                continue;
              }
              continue;
            // Field 42 is addFriend.
            case 42:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              int num8 = reader.ReadInt32();
              value.addFriend = num8;
              value.addFriendSpecified = true;
              continue;
            // Field 43 holds the arena message. Opponents arrive separately in field 55.
            case 43:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewArenaPVP arena = value.arena;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewArenaPVP instance7 = PBViewArenaPVPSerializer.Read(arena, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewArenaPVP viewArenaPVP;
              if ((viewArenaPVP = instance7) != null)
              {
                value.arena = viewArenaPVP;
                continue;
              }
              continue;
            // Field 44 holds task records.
            case 44:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewUserTask> tasks = value.tasks;
              if (tasks == null)
                tasks = new List<PBViewUserTask>();
              int fieldNumber8 = reader.FieldNumber;
              do
              {
                List<PBViewUserTask> pbViewUserTaskList = tasks;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewUserTask instance = PBViewUserTaskSerializer.Read((PBViewUserTask) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbViewUserTaskList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber8));
              continue;
            // Field 45 holds userInfo. Unlike the user lists, it passes the existing object to the
            // nested reader so that it is merged.
            case 45:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewUserSimple userInfo = value.userInfo;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewUserSimple instance8 = PBViewUserSimpleSerializer.Read(userInfo, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewUserSimple viewUserSimple;
              if ((viewUserSimple = instance8) != null)
              {
                value.userInfo = viewUserSimple;
                continue;
              }
              continue;
            // Field 46 is hasItems.
            case 46:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag9 = reader.ReadBoolean();
              value.hasItems = flag9;
              value.hasItemsSpecified = true;
              continue;
            // Field 47 holds item records.
            case 47:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewItem> items = value.items;
              if (items == null)
                items = new List<PBViewItem>();
              int fieldNumber9 = reader.FieldNumber;
              do
              {
                List<PBViewItem> pbViewItemList = items;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewItem instance = PBViewItemSerializer.Read((PBViewItem) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbViewItemList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber9));
              continue;
            // Field 48 is stamina.
            case 48:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              int num9 = reader.ReadInt32();
              value.stamina = num9;
              value.staminaSpecified = true;
              continue;
            // Field 49 is hasBlacks.
            case 49:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag10 = reader.ReadBoolean();
              value.hasBlacks = flag10;
              value.hasBlacksSpecified = true;
              continue;
            // Field 50 holds the blackList records.
            case 50:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewUserSimple> blackList = value.blackList;
              if (blackList == null)
                blackList = new List<PBViewUserSimple>();
              int fieldNumber10 = reader.FieldNumber;
              do
              {
                List<PBViewUserSimple> pbViewUserSimpleList = blackList;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewUserSimple instance = PBViewUserSimpleSerializer.Read((PBViewUserSimple) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbViewUserSimpleList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber10));
              continue;
            // Field 51 holds the instance member, a single merged message.
            case 51:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewInstance instance9 = value.instance;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewInstance instance10 = PBViewInstanceSerializer.Read(instance9, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewInstance pbViewInstance;
              if ((pbViewInstance = instance10) != null)
              {
                value.instance = pbViewInstance;
                continue;
              }
              continue;
            // Field 52 is enlargeProgress.
            case 52:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              int num10 = reader.ReadInt32();
              value.enlargeProgress = num10;
              value.enlargeProgressSpecified = true;
              continue;
            // Field 53 is hasTasks.
            case 53:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag11 = reader.ReadBoolean();
              value.hasTasks = flag11;
              value.hasTasksSpecified = true;
              continue;
            // Field 54 is leftStaminaRecoverTime.
            case 54:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              int num11 = reader.ReadInt32();
              value.leftStaminaRecoverTime = num11;
              value.leftStaminaRecoverTimeSpecified = true;
              continue;
            // Field 55 holds arena opponent records.
            case 55:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewPVPOpponent> arenaOpps = value.arenaOpps;
              if (arenaOpps == null)
                arenaOpps = new List<PBViewPVPOpponent>();
              int fieldNumber11 = reader.FieldNumber;
              do
              {
                List<PBViewPVPOpponent> pbViewPvpOpponentList = arenaOpps;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewPVPOpponent instance = PBViewPVPOpponentSerializer.Read((PBViewPVPOpponent) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbViewPvpOpponentList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber11));
              continue;
            // Field 56 is hasArenaOpps.
            case 56:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag12 = reader.ReadBoolean();
              value.hasArenaOpps = flag12;
              value.hasArenaOppsSpecified = true;
              continue;
            // Field 57 is hasArtifact.
            case 57:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag13 = reader.ReadBoolean();
              value.hasArtifact = flag13;
              value.hasArtifactSpecified = true;
              continue;
            // Field 58 holds artifact records. Field 80 uses the same element serializer for
            // scrolls.
            case 58:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewHeroArtifact> artifacts = value.artifacts;
              if (artifacts == null)
                artifacts = new List<PBViewHeroArtifact>();
              int fieldNumber12 = reader.FieldNumber;
              do
              {
                List<PBViewHeroArtifact> pbViewHeroArtifactList = artifacts;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewHeroArtifact instance = PBViewHeroArtifactSerializer.Read((PBViewHeroArtifact) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbViewHeroArtifactList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber12));
              continue;
            // Field 60 is wallHp. Field 59 has no case and goes to default.
            case 60:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              int num12 = reader.ReadInt32();
              value.wallHp = num12;
              value.wallHpSpecified = true;
              continue;
            // Field 61 holds buy records.
            case 61:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewUserBuyRecord> buyRecord = value.buyRecord;
              if (buyRecord == null)
                buyRecord = new List<PBViewUserBuyRecord>();
              int fieldNumber13 = reader.FieldNumber;
              do
              {
                List<PBViewUserBuyRecord> pbViewUserBuyRecordList = buyRecord;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewUserBuyRecord instance = PBViewUserBuyRecordSerializer.Read((PBViewUserBuyRecord) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbViewUserBuyRecordList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber13));
              continue;
            // Field 63 is leftPowerRecoverTime. Field 62 has no case and goes to default.
            case 63:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              int num13 = reader.ReadInt32();
              value.leftPowerRecoverTime = num13;
              value.leftPowerRecoverTimeSpecified = true;
              continue;
            // Field 64 is power, kept apart from userPower in field 131.
            case 64:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              int num14 = reader.ReadInt32();
              value.power = num14;
              value.powerSpecified = true;
              continue;
            // Field 65 holds starChest, a single merged message.
            case 65:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewStarChest starChest = value.starChest;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewStarChest instance11 = PBViewStarChestSerializer.Read(starChest, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewStarChest pbViewStarChest;
              if ((pbViewStarChest = instance11) != null)
              {
                value.starChest = pbViewStarChest;
                continue;
              }
              continue;
            // Field 66 is monthCardDays.
            case 66:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              int num15 = reader.ReadInt32();
              value.monthCardDays = num15;
              value.monthCardDaysSpecified = true;
              continue;
            // Field 67 holds mysteryItem, a single merged message.
            case 67:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewUserMysteryItem mysteryItem = value.mysteryItem;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewUserMysteryItem instance12 = PBViewUserMysteryItemSerializer.Read(mysteryItem, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewUserMysteryItem userMysteryItem;
              if ((userMysteryItem = instance12) != null)
              {
                value.mysteryItem = userMysteryItem;
                continue;
              }
              continue;
            // Field 68 holds layoutHeros, as PBViewHeroSimple elements.
            case 68:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewHeroSimple> layoutHeros = value.layoutHeros;
              if (layoutHeros == null)
                layoutHeros = new List<PBViewHeroSimple>();
              int fieldNumber14 = reader.FieldNumber;
              do
              {
                List<PBViewHeroSimple> pbViewHeroSimpleList = layoutHeros;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewHeroSimple instance = PBViewHeroSimpleSerializer.Read((PBViewHeroSimple) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbViewHeroSimpleList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber14));
              continue;
            // Field 69 is hasLayoutHero.
            case 69:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag14 = reader.ReadBoolean();
              value.hasLayoutHero = flag14;
              value.hasLayoutHeroSpecified = true;
              continue;
            // Field 70 holds heroArtFragments.
            case 70:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewArtifactFragment> heroArtFragments = value.heroArtFragments;
              if (heroArtFragments == null)
                heroArtFragments = new List<PBViewArtifactFragment>();
              int fieldNumber15 = reader.FieldNumber;
              do
              {
                List<PBViewArtifactFragment> pbViewArtifactFragmentList = heroArtFragments;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewArtifactFragment instance = PBViewArtifactFragmentSerializer.Read((PBViewArtifactFragment) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbViewArtifactFragmentList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber15));
              continue;
            // Field 71 is hasArtifactFragment.
            case 71:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag15 = reader.ReadBoolean();
              value.hasArtifactFragment = flag15;
              value.hasArtifactFragmentSpecified = true;
              continue;
            // Field 72 is hasBuyRecord.
            case 72:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag16 = reader.ReadBoolean();
              value.hasBuyRecord = flag16;
              value.hasBuyRecordSpecified = true;
              continue;
            // Field 73 holds userGuide, a single merged message.
            case 73:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewUserGuide userGuide = value.userGuide;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewUserGuide instance13 = PBViewUserGuideSerializer.Read(userGuide, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewUserGuide pbViewUserGuide;
              if ((pbViewUserGuide = instance13) != null)
              {
                value.userGuide = pbViewUserGuide;
                continue;
              }
              continue;
            // Field 74 holds armyLayout, read through the playback serializer and merged like the
            // PBView* members.
            case 74:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PlaybackData armyLayout = value.armyLayout;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PlaybackData instance14 = PlaybackDataSerializer.Read(armyLayout, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PlaybackData playbackData;
              if ((playbackData = instance14) != null)
              {
                value.armyLayout = playbackData;
                continue;
              }
              continue;
            // Field 75 holds daily task records.
            case 75:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewUserDailyTask> dailytasks = value.dailytasks;
              if (dailytasks == null)
                dailytasks = new List<PBViewUserDailyTask>();
              int fieldNumber16 = reader.FieldNumber;
              do
              {
                List<PBViewUserDailyTask> userDailyTaskList = dailytasks;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewUserDailyTask instance = PBViewUserDailyTaskSerializer.Read((PBViewUserDailyTask) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                userDailyTaskList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber16));
              continue;
            // Field 76 is hasUserDailyTask.
            case 76:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag17 = reader.ReadBoolean();
              value.hasUserDailyTask = flag17;
              value.hasUserDailyTaskSpecified = true;
              continue;
            // Field 77 holds equipment fragment records.
            case 77:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewEquipFragment> equipFragments = value.equipFragments;
              if (equipFragments == null)
                equipFragments = new List<PBViewEquipFragment>();
              int fieldNumber17 = reader.FieldNumber;
              do
              {
                List<PBViewEquipFragment> pbViewEquipFragmentList = equipFragments;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewEquipFragment instance = PBViewEquipFragmentSerializer.Read((PBViewEquipFragment) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbViewEquipFragmentList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber17));
              continue;
            // Field 78 is hasEquipFragment.
            case 78:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag18 = reader.ReadBoolean();
              value.hasEquipFragment = flag18;
              value.hasEquipFragmentSpecified = true;
              continue;
            // Field 79 holds raidInstance, a single merged message.
            case 79:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewRaidInstance raidInstance = value.raidInstance;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewRaidInstance instance15 = PBViewRaidInstanceSerializer.Read(raidInstance, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewRaidInstance viewRaidInstance;
              if ((viewRaidInstance = instance15) != null)
              {
                value.raidInstance = viewRaidInstance;
                continue;
              }
              continue;
            // Field 80 holds scrolls, using the PBViewHeroArtifact reader that artifacts also use.
            case 80:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewHeroArtifact> scrolls = value.scrolls;
              if (scrolls == null)
                scrolls = new List<PBViewHeroArtifact>();
              int fieldNumber18 = reader.FieldNumber;
              do
              {
                List<PBViewHeroArtifact> pbViewHeroArtifactList = scrolls;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewHeroArtifact instance = PBViewHeroArtifactSerializer.Read((PBViewHeroArtifact) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbViewHeroArtifactList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber18));
              continue;
            // Field 81 is hasScrolls.
            case 81:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag19 = reader.ReadBoolean();
              value.hasScrolls = flag19;
              value.hasScrollsSpecified = true;
              continue;
            // Field 82 holds crusade, a single merged message.
            case 82:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewCrusade crusade = value.crusade;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewCrusade instance16 = PBViewCrusadeSerializer.Read(crusade, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewCrusade pbViewCrusade;
              if ((pbViewCrusade = instance16) != null)
              {
                value.crusade = pbViewCrusade;
                continue;
              }
              continue;
            // Field 83 holds vip, a single merged message.
            case 83:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewUserVip vip = value.vip;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewUserVip instance17 = PBViewUserVipSerializer.Read(vip, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewUserVip userVip;
              if ((userVip = instance17) != null)
              {
                value.vip = userVip;
                continue;
              }
              continue;
            // Field 84 holds activity records.
            case 84:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewUserActivity> activity = value.activity;
              if (activity == null)
                activity = new List<PBViewUserActivity>();
              int fieldNumber19 = reader.FieldNumber;
              do
              {
                List<PBViewUserActivity> userActivityList = activity;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewUserActivity instance = PBViewUserActivitySerializer.Read((PBViewUserActivity) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                userActivityList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber19));
              continue;
            // Field 85 is hasActivity.
            case 85:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag20 = reader.ReadBoolean();
              value.hasActivity = flag20;
              value.hasActivitySpecified = true;
              continue;
            // Field 86 holds gift records.
            case 86:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewFriendGift> gifts = value.gifts;
              if (gifts == null)
                gifts = new List<PBViewFriendGift>();
              int fieldNumber20 = reader.FieldNumber;
              do
              {
                List<PBViewFriendGift> pbViewFriendGiftList = gifts;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewFriendGift instance = PBViewFriendGiftSerializer.Read((PBViewFriendGift) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbViewFriendGiftList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber20));
              continue;
            // Field 87 is hasGift.
            case 87:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag21 = reader.ReadBoolean();
              value.hasGift = flag21;
              value.hasGiftSpecified = true;
              continue;
            // Field 88 holds friendRelation records.
            case 88:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewFriendRelation> friendRelation = value.friendRelation;
              if (friendRelation == null)
                friendRelation = new List<PBViewFriendRelation>();
              int fieldNumber21 = reader.FieldNumber;
              do
              {
                List<PBViewFriendRelation> pbViewFriendRelationList = friendRelation;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewFriendRelation instance = PBViewFriendRelationSerializer.Read((PBViewFriendRelation) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbViewFriendRelationList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber21));
              continue;
            // Field 89 is hasRelation.
            case 89:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag22 = reader.ReadBoolean();
              value.hasRelation = flag22;
              value.hasRelationSpecified = true;
              continue;
            // Field 90 holds gem fragment records.
            case 90:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewGemFragment> gemFragment = value.gemFragment;
              if (gemFragment == null)
                gemFragment = new List<PBViewGemFragment>();
              int fieldNumber22 = reader.FieldNumber;
              do
              {
                List<PBViewGemFragment> pbViewGemFragmentList = gemFragment;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewGemFragment instance = PBViewGemFragmentSerializer.Read((PBViewGemFragment) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbViewGemFragmentList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber22));
              continue;
            // Field 91 is hasGemFragment.
            case 91:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag23 = reader.ReadBoolean();
              value.hasGemFragment = flag23;
              value.hasGemFragmentSpecified = true;
              continue;
            // Field 92 holds gemShop, a single merged message.
            case 92:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewUserGemShop gemShop = value.gemShop;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewUserGemShop instance18 = PBViewUserGemShopSerializer.Read(gemShop, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewUserGemShop viewUserGemShop;
              if ((viewUserGemShop = instance18) != null)
              {
                value.gemShop = viewUserGemShop;
                continue;
              }
              continue;
            // Field 93 holds chartArtGid, the first of the int-list cases. Each of them accepts
            // both the packed and the unpacked encoding.
            case 93:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              // When value already holds a list, new ids go after the existing ones. The packed
              // and unpacked paths below both add to this same list.
              List<int> chartArtGid = value.chartArtGid;
              if (chartArtGid == null)
                chartArtGid = new List<int>();
              // A non-String wire type means this int list arrived unpacked, with one tag per
              // element, which is the form Write produces.
              if (reader.WireType != WireType.String)
              {
                // Unpacked ids are consumed in a run, like message elements, but each value is a
                // bare varint with no sub-item. For example, E8 05 07 E8 05 08 adds 7 and then 8.
                int fieldNumber23 = reader.FieldNumber;
                do
                {
                  List<int> intList = chartArtGid;
                  // Each element is decoded with ReadInt32, the counterpart of the WriteInt32
                  // calls in Write.
                  int num16 = reader.ReadInt32();
                  intList.Add(num16);
                }
                while (reader.TryReadFieldHeader(fieldNumber23));
                // The run ends at the first header that is not field 93, and that header is left
                // for the main loop.
                continue;
              }
              // The String wire type means a packed block: one length prefix followed by bare
              // varints. HasSubValue returns false at the end of that length.
              SubItemToken subItemToken3 = ProtoReader.StartSubItem(reader);
              // For example, EA 05 03 07 08 09 is field 93 with wire type 2 and a 3-byte block
              // holding 7, 8 and 9, so this loop adds all three. A block of length 00 adds
              // nothing.
              while (ProtoReader.HasSubValue(WireType.Variant, reader))
              {
                List<int> intList = chartArtGid;
                int num16 = reader.ReadInt32();
                intList.Add(num16);
              }
              // The packed block must be closed with EndSubItem before the next field header is
              // read, or the reader position would still be inside the block.
              ProtoReader.EndSubItem(subItemToken3, reader);
              // A packed block is a single field occurrence, so no TryReadFieldHeader run follows
              // it. Another packed block for field 93 re-enters this case through the main loop.
              continue;
            // Field 94 is hasChartArtGid.
            case 94:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag24 = reader.ReadBoolean();
              value.hasChartArtGid = flag24;
              value.hasChartArtGidSpecified = true;
              continue;
            // Field 95 is giftReceiveNum.
            case 95:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              int num17 = reader.ReadInt32();
              value.giftReceiveNum = num17;
              value.giftReceiveNumSpecified = true;
              continue;
            // Field 96 holds the PVP revenge list. Field 98 uses the same element reader.
            case 96:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewArenaRevenge> pvpRevengeList = value.pvpRevengeList;
              if (pvpRevengeList == null)
                pvpRevengeList = new List<PBViewArenaRevenge>();
              int fieldNumber24 = reader.FieldNumber;
              do
              {
                List<PBViewArenaRevenge> viewArenaRevengeList = pvpRevengeList;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewArenaRevenge instance = PBViewArenaRevengeSerializer.Read((PBViewArenaRevenge) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                viewArenaRevengeList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber24));
              continue;
            // Field 97 is hasPVPRevenge.
            case 97:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag25 = reader.ReadBoolean();
              value.hasPVPRevenge = flag25;
              value.hasPVPRevengeSpecified = true;
              continue;
            // Field 98 holds the grab revenge list. Only this field number keeps its elements out
            // of pvpRevengeList.
            case 98:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewArenaRevenge> grabRevengeList = value.grabRevengeList;
              if (grabRevengeList == null)
                grabRevengeList = new List<PBViewArenaRevenge>();
              int fieldNumber25 = reader.FieldNumber;
              do
              {
                List<PBViewArenaRevenge> viewArenaRevengeList = grabRevengeList;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewArenaRevenge instance = PBViewArenaRevengeSerializer.Read((PBViewArenaRevenge) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                viewArenaRevengeList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber25));
              continue;
            // Field 99 is hasGrabRevenge.
            case 99:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag26 = reader.ReadBoolean();
              value.hasGrabRevenge = flag26;
              value.hasGrabRevengeSpecified = true;
              continue;
            // Field 100 holds alliance, a single merged message.
            case 100:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewAlliance alliance = value.alliance;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewAlliance instance19 = PBViewAllianceSerializer.Read(alliance, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              // This case tests the read result directly instead of copying it into a local first.
              // It follows the same keep-if-null rule as the other single-message cases.
              if (instance19 != null)
              {
                value.alliance = instance19;
                continue;
              }
              continue;
            // Field 101 is hasAllianceApplicant.
            case 101:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag27 = reader.ReadBoolean();
              value.hasAllianceApplicant = flag27;
              value.hasAllianceApplicantSpecified = true;
              continue;
            // Field 102 holds userAppAlliance, as PBViewAllianceSimple elements.
            case 102:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewAllianceSimple> userAppAlliance = value.userAppAlliance;
              if (userAppAlliance == null)
                userAppAlliance = new List<PBViewAllianceSimple>();
              int fieldNumber26 = reader.FieldNumber;
              do
              {
                List<PBViewAllianceSimple> pbViewAllianceSimpleList = userAppAlliance;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewAllianceSimple instance = PBViewAllianceSimpleSerializer.Read((PBViewAllianceSimple) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbViewAllianceSimpleList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber26));
              continue;
            // Field 103 holds allianceMember, a single merged message.
            case 103:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewAllianceMember allianceMember = value.allianceMember;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewAllianceMember instance20 = PBViewAllianceMemberSerializer.Read(allianceMember, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewAllianceMember pbViewAllianceMember;
              if ((pbViewAllianceMember = instance20) != null)
              {
                value.allianceMember = pbViewAllianceMember;
                continue;
              }
              continue;
            // Field 104 is hasAllianceDropApp.
            case 104:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag28 = reader.ReadBoolean();
              value.hasAllianceDropApp = flag28;
              value.hasAllianceDropAppSpecified = true;
              continue;
            // Field 105 holds allianceDrops as ints.
            case 105:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<int> allianceDrops = value.allianceDrops;
              if (allianceDrops == null)
                allianceDrops = new List<int>();
              // This uses the same two paths as field 93: the wire type chooses between a run of
              // single varints and one length-prefixed block.
              if (reader.WireType != WireType.String)
              {
                int fieldNumber27 = reader.FieldNumber;
                do
                {
                  List<int> intList = allianceDrops;
                  int num16 = reader.ReadInt32();
                  intList.Add(num16);
                }
                while (reader.TryReadFieldHeader(fieldNumber27));
                continue;
              }
              // A packed field 105 arrives with tag 105 << 3 | 2 = 842, written CA 06, while each
              // unpacked element carries C8 06.
              SubItemToken subItemToken4 = ProtoReader.StartSubItem(reader);
              while (ProtoReader.HasSubValue(WireType.Variant, reader))
              {
                List<int> intList = allianceDrops;
                int num16 = reader.ReadInt32();
                intList.Add(num16);
              }
              ProtoReader.EndSubItem(subItemToken4, reader);
              continue;
            // Field 106 is hasUserRune.
            case 106:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag29 = reader.ReadBoolean();
              value.hasUserRune = flag29;
              value.hasUserRuneSpecified = true;
              continue;
            // Field 107 holds runes as ints.
            case 107:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<int> runes = value.runes;
              if (runes == null)
                runes = new List<int>();
              // An unpacked rune run and a packed rune block can both appear in one message. Each
              // enters this case separately, and both add to the list fetched from value.
              if (reader.WireType != WireType.String)
              {
                int fieldNumber28 = reader.FieldNumber;
                do
                {
                  List<int> intList = runes;
                  int num16 = reader.ReadInt32();
                  intList.Add(num16);
                }
                while (reader.TryReadFieldHeader(fieldNumber28));
                continue;
              }
              SubItemToken subItemToken5 = ProtoReader.StartSubItem(reader);
              while (ProtoReader.HasSubValue(WireType.Variant, reader))
              {
                List<int> intList = runes;
                int num16 = reader.ReadInt32();
                intList.Add(num16);
              }
              ProtoReader.EndSubItem(subItemToken5, reader);
              continue;
            // Field 108 is crusadeCoin. Fields 109 and 110 have no case and go to default.
            case 108:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              int num18 = reader.ReadInt32();
              value.crusadeCoin = num18;
              value.crusadeCoinSpecified = true;
              continue;
            // Field 111 holds crusadeShop, a single merged message.
            case 111:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewUserCrusadeShop crusadeShop = value.crusadeShop;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewUserCrusadeShop instance21 = PBViewUserCrusadeShopSerializer.Read(crusadeShop, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewUserCrusadeShop crusadeShop1;
              if ((crusadeShop1 = instance21) != null)
              {
                value.crusadeShop = crusadeShop1;
                continue;
              }
              continue;
            // Field 112 is hasOptionalGuide.
            case 112:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag30 = reader.ReadBoolean();
              value.hasOptionalGuide = flag30;
              value.hasOptionalGuideSpecified = true;
              continue;
            // Field 113 holds optionalGuide as ints.
            case 113:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<int> optionalGuide = value.optionalGuide;
              if (optionalGuide == null)
                optionalGuide = new List<int>();
              // Unpacked optionalGuide elements carry tag 88 07 each. A packed block for this
              // field uses 8A 07.
              if (reader.WireType != WireType.String)
              {
                int fieldNumber29 = reader.FieldNumber;
                do
                {
                  List<int> intList = optionalGuide;
                  int num16 = reader.ReadInt32();
                  intList.Add(num16);
                }
                while (reader.TryReadFieldHeader(fieldNumber29));
                continue;
              }
              SubItemToken subItemToken6 = ProtoReader.StartSubItem(reader);
              while (ProtoReader.HasSubValue(WireType.Variant, reader))
              {
                List<int> intList = optionalGuide;
                int num16 = reader.ReadInt32();
                intList.Add(num16);
              }
              ProtoReader.EndSubItem(subItemToken6, reader);
              continue;
            // Field 114 holds loopReward, a single merged message.
            case 114:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewUserLoopReward loopReward = value.loopReward;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewUserLoopReward instance22 = PBViewUserLoopRewardSerializer.Read(loopReward, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewUserLoopReward userLoopReward;
              if ((userLoopReward = instance22) != null)
              {
                value.loopReward = userLoopReward;
                continue;
              }
              continue;
            // Field 115 is mysteryCoin.
            case 115:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              int num19 = reader.ReadInt32();
              value.mysteryCoin = num19;
              value.mysteryCoinSpecified = true;
              continue;
            // Field 116 is equipStone.
            case 116:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              int num20 = reader.ReadInt32();
              value.equipStone = num20;
              value.equipStoneSpecified = true;
              continue;
            // Field 117 holds hero skill records.
            case 117:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewSkill> heroSkill = value.heroSkill;
              if (heroSkill == null)
                heroSkill = new List<PBViewSkill>();
              int fieldNumber30 = reader.FieldNumber;
              do
              {
                List<PBViewSkill> pbViewSkillList = heroSkill;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewSkill instance = PBViewSkillSerializer.Read((PBViewSkill) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbViewSkillList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber30));
              continue;
            // Field 118 holds destiny, a single merged message.
            case 118:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewDestiny destiny = value.destiny;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewDestiny instance23 = PBViewDestinySerializer.Read(destiny, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewDestiny pbViewDestiny;
              if ((pbViewDestiny = instance23) != null)
              {
                value.destiny = pbViewDestiny;
                continue;
              }
              continue;
            // Field 119 holds userRaidTower, a single merged message.
            case 119:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewUserRaidTower userRaidTower = value.userRaidTower;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewUserRaidTower instance24 = PBViewUserRaidTowerSerializer.Read(userRaidTower, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewUserRaidTower viewUserRaidTower;
              if ((viewUserRaidTower = instance24) != null)
              {
                value.userRaidTower = viewUserRaidTower;
                continue;
              }
              continue;
            // Field 120 holds raidPalace, a single merged message.
            case 120:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewUserRaidPalace raidPalace = value.raidPalace;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewUserRaidPalace instance25 = PBViewUserRaidPalaceSerializer.Read(raidPalace, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewUserRaidPalace userRaidPalace;
              if ((userRaidPalace = instance25) != null)
              {
                value.raidPalace = userRaidPalace;
                continue;
              }
              continue;
            // Field 121 holds chartHeroGid as ints.
            case 121:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<int> chartHeroGid = value.chartHeroGid;
              if (chartHeroGid == null)
                chartHeroGid = new List<int>();
              // Unpacked chartHeroGid elements carry tag C8 07 each. A packed block uses CA 07
              // followed by one length.
              if (reader.WireType != WireType.String)
              {
                int fieldNumber31 = reader.FieldNumber;
                do
                {
                  List<int> intList = chartHeroGid;
                  int num16 = reader.ReadInt32();
                  intList.Add(num16);
                }
                while (reader.TryReadFieldHeader(fieldNumber31));
                continue;
              }
              SubItemToken subItemToken7 = ProtoReader.StartSubItem(reader);
              while (ProtoReader.HasSubValue(WireType.Variant, reader))
              {
                List<int> intList = chartHeroGid;
                int num16 = reader.ReadInt32();
                intList.Add(num16);
              }
              ProtoReader.EndSubItem(subItemToken7, reader);
              continue;
            // Field 122 is dailyElitInstanceCount.
            case 122:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              int num21 = reader.ReadInt32();
              value.dailyElitInstanceCount = num21;
              value.dailyElitInstanceCountSpecified = true;
              continue;
            // Field 123 is hasChartHeroGid.
            case 123:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag31 = reader.ReadBoolean();
              value.hasChartHeroGid = flag31;
              value.hasChartHeroGidSpecified = true;
              continue;
            // Field 124 is hasNewerTask.
            case 124:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag32 = reader.ReadBoolean();
              value.hasNewerTask = flag32;
              value.hasNewerTaskSpecified = true;
              continue;
            // Field 125 holds newer task records.
            case 125:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBViewUserNewerTask> newerTasks = value.newerTasks;
              if (newerTasks == null)
                newerTasks = new List<PBViewUserNewerTask>();
              int fieldNumber32 = reader.FieldNumber;
              do
              {
                List<PBViewUserNewerTask> viewUserNewerTaskList = newerTasks;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBViewUserNewerTask instance = PBViewUserNewerTaskSerializer.Read((PBViewUserNewerTask) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                viewUserNewerTaskList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber32));
              continue;
            // Field 126 is hasPattern.
            case 126:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              bool flag33 = reader.ReadBoolean();
              value.hasPattern = flag33;
              value.hasPatternSpecified = true;
              continue;
            // Field 127 holds PBNewerTaskPatternConf elements, read through their own serializer.
            case 127:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              List<PBNewerTaskPatternConf> newerTaskPattern = value.newerTaskPattern;
              if (newerTaskPattern == null)
                newerTaskPattern = new List<PBNewerTaskPatternConf>();
              int fieldNumber33 = reader.FieldNumber;
              do
              {
                List<PBNewerTaskPatternConf> pbNewerTaskPatternConfList = newerTaskPattern;
                SubItemToken subItemToken2 = ProtoReader.StartSubItem(reader);
                PBNewerTaskPatternConf instance = PBNewerTaskPatternConfSerializer.Read((PBNewerTaskPatternConf) null, reader);
                ProtoReader.EndSubItem(subItemToken2, reader);
                pbNewerTaskPatternConfList.Add(instance);
              }
              while (reader.TryReadFieldHeader(fieldNumber33));
              continue;
            // Field 128 holds userServerAttr, a single merged message.
            case 128:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              PBViewUserOpenServerAttr userServerAttr = value.userServerAttr;
              subItemToken1 = ProtoReader.StartSubItem(reader);
              PBViewUserOpenServerAttr instance26 = PBViewUserOpenServerAttrSerializer.Read(userServerAttr, reader);
              ProtoReader.EndSubItem(subItemToken1, reader);
              PBViewUserOpenServerAttr pbViewUserOpenServerAttr;
              if ((pbViewUserOpenServerAttr = instance26) != null)
              {
                value.userServerAttr = pbViewUserOpenServerAttr;
                continue;
              }
              continue;
            // Field 130 is monthCardLiteDays. Field 129 has no case and goes to default.
            case 130:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              int num22 = reader.ReadInt32();
              value.monthCardLiteDays = num22;
              value.monthCardLiteDaysSpecified = true;
              continue;
            // Field 131 is userPower, the highest field number with its own case.
            case 131:
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              int num23 = reader.ReadInt32();
              value.userPower = num23;
              value.userPowerSpecified = true;
              continue;
            // Any unlisted field number, including the gaps in the numbering, is stored as
            // extension data on value. Write then re-emits it through AppendExtensionData.
            default:
              // Unlisted numbers also create value first. A message made only of unknown fields
              // therefore still returns an instance carrying those bytes.
              if (value == null)
              {
                PBViewUser instance = new PBViewUser();
                ProtoReader.NoteObject((object) instance, reader);
                value = instance;
              }
              // The field is copied with its number and wire type into value's extension store.
              // For example, a field 13 read between fields 12 and 23 is written by Write after
              // field 131, so the field order changes but the data survives.
              reader.AppendExtensionData((IExtensible) value);
              continue;
          }
        }
        else
          break;
      }
      // An empty message, or a stream that ends immediately, still yields a new registered
      // instance instead of null.
      if (value == null)
      {
        // This block runs only when the loop saw no field at all and no value was passed in. In
        // every other case value was already set inside the switch or by the caller.
        PBViewUser instance = new PBViewUser();
        ProtoReader.NoteObject((object) instance, reader);
        value = instance;
      }
      // The returned object is either the caller's value, now updated, or the one this call
      // created and registered with the reader.
      return value;
    }
  }
}
