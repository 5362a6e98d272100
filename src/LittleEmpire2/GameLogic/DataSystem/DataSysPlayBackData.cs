using System.Collections.Generic;
using config;
using LBE;
using LBE.Data;
using LittleEmpire2.GameLogic.DataSystem.Core;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// Battle records between screens: the heroes sent into the last fight, the next instance
    /// level, the loot target, and the crusade stage being played (its playbacks from the server,
    /// the rounds fought so far and how much hp the enemies have left).
    /// </summary>
    public class DataSysPlayBackData : DataSys
    {
        /// <summary>
        /// Four values per hero in the fight: server id, type, left grid, top grid.
        /// </summary>
        public static List<long> fightHeros = new List<long>();
        public static List<long> ArenaNotInBattleHeros = new List<long>();
        public static List<long> AllianceBattleNotInBattleHeros = new List<long>();
        public static InstanceLevelData NextLevelData;
        public static PBViewPVPOpponent LootTarget;
        public static int LootFragmentId;

        /// <summary>
        /// True while a one-on-one round is fought, false while its heroes are chosen.
        /// </summary>
        public bool InChallenge;
        public PBViewHero Select1v1Hero { get; set; }
        public List<PlaybackData> CrusadePlaybacksResult = new List<PlaybackData>();
        public List<PBBattleResultMessage> CrusadeBattleResults = new List<PBBattleResultMessage>();
        private List<PlaybackData> crusadePlaybacks = new List<PlaybackData>();
        /// <summary>
        /// Enemy type to {hp, energy} left after the rounds fought: as parts of the full values,
        /// and as values.
        /// </summary>
        private Dictionary<int, float[]> rightProgress = new Dictionary<int, float[]>();
        private Dictionary<int, int[]> rightHp = new Dictionary<int, int[]>();

        /// <summary>
        /// Takes the playbacks of a crusade stage. next is true when they follow a finished stage
        /// of the same crusade; the chosen hero is then kept.
        /// </summary>
        public void SetCrusadePlaybacks(List<PlaybackData> playbacks, bool next)
        {
            crusadePlaybacks.Clear();
            crusadePlaybacks.AddRange(playbacks);
            ResetCrusade1v1();
            if (!next)
            {
                Select1v1Hero = null;
            }
        }

        /// <summary>
        /// Forgets the rounds fought in this stage.
        /// </summary>
        public void ResetCrusade1v1()
        {
            InChallenge = false;
            CrusadePlaybacksResult.Clear();
            CrusadeBattleResults.Clear();
            rightProgress.Clear();
            rightHp.Clear();
        }

        /// <summary>
        /// The playback of the enemy the next round is fought against: a duel stage has one
        /// playback for each enemy, a team stage one for all of them.
        /// </summary>
        public PlaybackData GetCurrentCrusadePlayback()
        {
            int index = GetCrusadeBattleIndex();
            foreach (PlaybackData playback in crusadePlaybacks)
            {
                int count = RightWarriors(playback).Count;
                if (index < count)
                {
                    return playback;
                }
                index -= count;
            }
            return crusadePlaybacks.Count == 0 ? null : crusadePlaybacks[crusadePlaybacks.Count - 1];
        }

        /// <summary>
        /// The enemies of the stage, those of all its playbacks.
        /// </summary>
        public List<WarriorInfo> GetAllRightWarriors()
        {
            List<WarriorInfo> warriors = new List<WarriorInfo>();
            crusadePlaybacks.ForEach(e => warriors.AddRange(RightWarriors(e)));
            return warriors;
        }

        private static List<WarriorInfo> RightWarriors(PlaybackData playback)
        {
            ArmyInfo army = new ArmyInfo();
            army.Initiate(PlaybackElem.ToIntsInts(playback.rightArmyData.ToArray()), playback.versionId);
            return army.AllWarriors;
        }

        /// <summary>
        /// Index of the first enemy still standing, the one the next round is fought against.
        /// </summary>
        public int GetCrusadeBattleIndex()
        {
            List<WarriorInfo> warriors = GetAllRightWarriors();
            for (int i = 0; i < warriors.Count; i++)
            {
                float hp;
                float energy;
                GetCrusadeRightHeroHPEnProgress(warriors[i].Type, out hp, out energy);
                if (hp > 0f)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// An enemy not fought yet has full hp and no energy.
        /// </summary>
        public void GetCrusadeRightHeroHPEnProgress(int type, out float hp, out float energy)
        {
            float[] progress;
            if (rightProgress.TryGetValue(type, out progress))
            {
                hp = progress[0];
                energy = progress[1];
            }
            else
            {
                hp = 1f;
                energy = 0f;
            }
        }

        /// <summary>
        /// An enemy already fought starts the next round with the hp and energy it was left with.
        /// </summary>
        public void CompleteCrusadeEnemy(WarriorInfo warrior)
        {
            int[] left;
            if (rightHp.TryGetValue(warrior.Type, out left))
            {
                warrior.serverHp = left[0];
                warrior.serverEnergy = left[1];
            }
        }

        /// <summary>
        /// Keeps the round's playback and result and puts the heroes that fell into lastDeads (type
        /// and true for the left side, false for the right). A normal stage ends after one fight;
        /// a one-on-one stage ends when one side has nobody left.
        /// </summary>
        public bool AddCrusadeResultAndCheckFinish(PlaybackData playback, BattleManager battleMgr, List<Pair<int, bool>> lastDeads)
        {
            CrusadePlaybacksResult.Add(playback);
            PBBattleResultMessage result = new PBBattleResultMessage();
            result.leftWin = battleMgr.Result.IsLeftWin;
            PBViewCrusade crusade = LittleEmpire2.App.Game.DataSysMgr.DataSysUser.ViewUser.crusade;
            foreach (Hero hero in battleMgr.LeftArmy.Heros)
            {
                int hp = (int)hero.CurrentHp;
                result.heros.Add(new PBBattleResultMessage.PBBattleHero { gid = hero.Type, hp = hp, isLeft = true });
                int index = crusade.fightedHeros.FindIndex(e => e == hero.Type);
                if (index != -1 && index % 3 == 0)
                {
                    crusade.fightedHeros[index + 1] = hp;
                    crusade.fightedHeros[index + 2] = (int)hero.Energy;
                }
                if (hp <= 0)
                {
                    lastDeads.Add(new Pair<int, bool>(hero.Type, true));
                    crusade.deadHeros.Add(hero.Type);
                }
            }
            foreach (Hero hero in battleMgr.RightArmy.Heros)
            {
                int hp = (int)hero.CurrentHp;
                result.heros.Add(new PBBattleResultMessage.PBBattleHero { gid = hero.Type, hp = hp, isLeft = false });
                rightHp[hero.Type] = new int[] { hp, (int)hero.Energy };
                rightProgress[hero.Type] = new float[] { hero.HpRate, hero.EnergyRate };
                if (hp <= 0)
                {
                    lastDeads.Add(new Pair<int, bool>(hero.Type, false));
                }
            }
            CrusadeBattleResults.Add(result);

            if (LittleEmpire2.App.Game.DataSysMgr.DataSysUser.GetCurrentCrusadeLevelType() != (int)PBTCrusadeLevelType.TWO_MULTI_ONE)
            {
                return true;
            }
            bool leftAlive = false;
            for (int i = 0; i < crusade.fightedHeros.Count; i += 3)
            {
                if (!crusade.deadHeros.Contains(crusade.fightedHeros[i]))
                {
                    leftAlive = true;
                }
            }
            return !leftAlive || GetCrusadeBattleIndex() == -1;
        }
    }
}
