// Stand-in for the game server: the rival accounts made at start, and friends, friend invites and power gifts, kept in
// each account's city (friends, inviteUsers, friendRelation, gifts). A rival is played by the server: it accepts an
// invite at once and sends a gift back for the first one it gets from a friend.
using System.Collections.Generic;
using config;
using LittleEmpire2.GameLogic;
using rpc;
using view;

namespace GameServer
{
	public static class Social
	{
		/// <summary>
		/// An action about a player who is not there, not a friend, already one, or a gift already sent or taken.
		/// </summary>
		public const int ErrorRefused = 19;

		/// <summary>
		/// The power a taken gift gives.
		/// </summary>
		public const int GiftPower = 5;

		/// <summary>
		/// The server's accounts, the rivals among them (the chat server finds its speakers there).
		/// </summary>
		public static List<Account> Accounts;

		private static long lastGiftId;

		/// <summary>
		/// The friend lists of the account, flagged as present, with its power.
		/// </summary>
		public static PBViewUser Part(Account a)
		{
			PBViewUser part = a.Part(false, false);
			part.power = a.City.power;
			part.hasFriends = part.hasFriendsInvite = part.hasGift = part.hasRelation = true;
			part.friends.AddRange(a.City.friends);
			part.inviteUsers.AddRange(a.City.inviteUsers);
			part.gifts.AddRange(a.City.gifts);
			part.friendRelation.AddRange(a.City.friendRelation);
			return part;
		}

		/// <summary>
		/// Asks the player to be a friend: a rival, or a player who asked first, is one at once; anyone else gets the
		/// invite.
		/// </summary>
		public static void Invite(Account a, Account target, dynamic r)
		{
			if (target == null || target == a || Relation(a, target) != null)
			{
				r.commonResponse.error = ErrorRefused;
				return;
			}
			if (Rivals.All.Contains(target) || a.City.inviteUsers.Contains(target.City.userInfo))
			{
				Befriend(a, target);
			}
			else if (!target.City.inviteUsers.Contains(a.City.userInfo))
			{
				target.City.inviteUsers.Add(a.City.userInfo);
			}
			r.commonResponse.city = Part(a);
		}

		/// <summary>
		/// Accepts the invites of the players named (agree), or drops them; refused when none of them invited the player.
		/// </summary>
		public static void Answer(Account a, List<Account> accounts, List<long> inviters, bool agree, dynamic r)
		{
			List<PBViewUserSimple> invites = a.City.inviteUsers.FindAll(e => inviters.Contains(e.id));
			if (invites.Count == 0)
			{
				r.commonResponse.error = ErrorRefused;
				return;
			}
			foreach (PBViewUserSimple e in invites)
			{
				a.City.inviteUsers.Remove(e);
				if (agree)
				{
					Befriend(a, accounts.Find(x => x.Id == e.id));
				}
			}
			r.commonResponse.city = Part(a);
		}

		public static void Delete(Account a, Account friend, dynamic r)
		{
			if (friend == null || Relation(a, friend) == null)
			{
				r.commonResponse.error = ErrorRefused;
				return;
			}
			Unfriend(a, friend);
			Unfriend(friend, a);
			r.commonResponse.city = Part(a);
		}

		/// <summary>
		/// Operation 1 sends a gift to each friend named who has none from the player yet; 2 and 3 take the gifts named,
		/// each giving GiftPower. Refused when nothing is sent or taken.
		/// </summary>
		public static void Gift(Account a, List<Account> accounts, PBFriendOptGiftMessage.PBRequest q, dynamic r)
		{
			int done = 0;
			if (q.operation == 1)
			{
				foreach (long id in q.sendFriendId)
				{
					Account friend = accounts.Find(e => e.Id == id);
					if (friend != null && Send(a, friend))
					{
						done++;
						if (Rivals.All.Contains(friend))
						{
							Send(friend, a);
						}
					}
				}
			}
			else
			{
				done = a.City.gifts.RemoveAll(e => q.giftId.Contains(e.id));
				a.City.power += done * GiftPower;
			}
			if (done == 0)
			{
				r.commonResponse.error = ErrorRefused;
				return;
			}
			r.commonResponse.city = Part(a);
		}

		private static PBViewFriendRelation Relation(Account a, Account friend)
		{
			return a.City.friendRelation.Find(e => e.friendId == friend.Id);
		}

		private static bool Send(Account from, Account to)
		{
			PBViewFriendRelation relation = Relation(from, to);
			if (relation == null || relation.hasSendGift)
			{
				return false;
			}
			relation.hasSendGift = true;
			to.City.gifts.Add(new PBViewFriendGift { friendId = (int)from.Id, id = ++lastGiftId });
			return true;
		}

		private static void Befriend(Account a, Account b)
		{
			foreach (Account[] pair in new[] { new[] { a, b }, new[] { b, a } })
			{
				pair[0].City.inviteUsers.Remove(pair[1].City.userInfo);
				pair[0].City.friends.Add(pair[1].City.userInfo);
				pair[0].City.friendRelation.Add(new PBViewFriendRelation { friendId = pair[1].Id });
			}
		}

		private static void Unfriend(Account a, Account friend)
		{
			a.City.friends.Remove(friend.City.userInfo);
			a.City.friendRelation.Remove(Relation(a, friend));
			a.City.gifts.RemoveAll(e => e.friendId == friend.Id);
		}
	}
}
