using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem.Core;
using rpc;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The player's friends, invited players, received gifts and players found nearby, by user
    /// id; the friends' heroes lent for the crusade; and the player being visited.
    /// </summary>
    public class DataSysFriends : DataSys
    {
        public Dictionary<long, FriendInfo> Friends = new Dictionary<long, FriendInfo>();
        public Dictionary<long, InviteUserInfo> InviteUsers = new Dictionary<long, InviteUserInfo>();
        public Dictionary<long, PowerFriendInfo> PowerList = new Dictionary<long, PowerFriendInfo>();
        public Dictionary<long, AroundPlayerInfo> Players = new Dictionary<long, AroundPlayerInfo>();
        public Dictionary<long, PBCrusadeFriendMessage.FriendHero> CrusadeList = new Dictionary<long, PBCrusadeFriendMessage.FriendHero>();
        public PBViewUserSimple VisitUser;
        public List<int> VisitArmyData = new List<int>();
        public int VisitArmyVersion;
        public int VisitCityLevel;
        public List<PBViewBuilding> VisitBuilding = new List<PBViewBuilding>();

        public void UpdateFriendRelation(PBViewFriendRelation relation)
        {
            FriendInfo friend;
            if (Friends.TryGetValue(relation.friendId, out friend))
            {
                friend.HasSendGift = relation.hasSendGift;
            }
        }

        /// <summary>
        /// Ids of the gifts received.
        /// </summary>
        public List<long> GetGiftIds()
        {
            List<long> ids = new List<long>();
            foreach (PowerFriendInfo info in PowerList.Values)
            {
                ids.Add(info.Gift.id);
            }
            return ids;
        }
    }
}
