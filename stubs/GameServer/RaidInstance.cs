// Stand-in for the game server: the raid instances (eventInstanceConf, one record a type with its plays left) from the
// user's level raidInstanceLevel on: a run fights the waves of a difficulty one after another, each fought again by
// the server with the wave's own opponents; in a palace the heroes left standing, their hp and energy and the time
// left go on to the next wave, each wave's kills add to the score; the run ends lost or with its last wave, taking a
// play, and a cleared run gives its rewards.
using System.Collections.Generic;
using LBE;
using LBE.Data;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.Conf;
using view;
using static GameServer.GameServer;

namespace GameServer
{
	public static class RaidInstance
	{
		/// <summary>
		/// The plays of each raid instance a new player has; the score of each kill.
		/// </summary>
		public const int Plays = 3;

		public const int ScorePerKill = 10;

		/// <summary>
		/// The record of a new player: every raid instance of the config with its plays.
		/// </summary>
		public static PBViewRaidInstance Record()
		{
			PBViewRaidInstance record = new PBViewRaidInstance();
			conf.Cfg.eventInstanceConf.ForEach(e => record.instances.Add(new PBViewSingleRaidInstance { id = e.Type, leftCount = Plays }));
			return record;
		}

		/// <summary>
		/// A new run at the difficulty: its first wave (waves count from 0).
		/// </summary>
		public static void Prepare(Account a, int type, int difficulty, dynamic r)
		{
			EventInstanceLevelConfig wave = Wave(a, type, difficulty, 0, r);
			if (wave != null)
			{
				a.City.raidPalace = new PBViewUserRaidPalace { playbackVersion = ArmyInfo.Data_Version };
				r.response.playback = Battle(new ArmyInfo(), Army(wave));
				Reply(a, r);
			}
		}

		/// <summary>
		/// The run's wave fought again against its opponents: a won wave with a wave after it goes on to that one (its
		/// playback in the reply); otherwise the run ends.
		/// </summary>
		public static void Fight(Account a, int type, int difficulty, PlaybackData playback, dynamic r)
		{
			PBViewUserRaidPalace palace = a.City.raidPalace;
			EventInstanceLevelConfig wave = palace == null ? null : Wave(a, type, difficulty, palace.waveCount, r);
			if (wave == null || playback == null)
			{
				r.commonResponse.error = ErrorNotEnough;
				return;
			}
			BattleManager battle = Crusade.Replay(playback, Army(wave));
			palace.score += ScorePerKill * battle.Result.RightDeadWarriors.Count;
			EventInstanceLevelConfig next = wave.EventInstanceConfig.GetLevelConfig(difficulty, palace.waveCount + 1);
			if (battle.Result.IsLeftWin && next != null)
			{
				ArmyInfo left = new ArmyInfo();
				foreach (Hero hero in battle.LeftArmy.Heros.FindAll(e => !e.IsDead))
				{
					hero.Info.serverHp = (int)hero.CurrentHp;
					hero.Info.serverEnergy = (int)hero.Energy;
					left.AddWarrior(hero.Info);
				}
				palace.armyData = new List<int>(PlaybackElem.ToInts(left.ToIntsInts()));
				palace.constrainTime = System.Math.Max(0, Timeout(wave) - battle.FrameCount / BattleManager.Frames_Per_Second);
				palace.isFighting = true;
				palace.waveCount++;
				r.response.nextPlayback = Battle(new ArmyInfo(), Army(next));
			}
			else
			{
				a.City.raidInstance.instances.Find(e => e.id == type).leftCount--;
				a.City.raidPalace = new PBViewUserRaidPalace { score = palace.score, playbackVersion = ArmyInfo.Data_Version };
				if (battle.Result.IsLeftWin)
				{
					r.response.reward.AddRange(a.Give(wave.Rewards));
				}
			}
			Reply(a, r);
		}

		/// <summary>
		/// The wave of the raid instance at the difficulty, when the user's level opens raids and a play is left; null,
		/// with the error set, otherwise.
		/// </summary>
		private static EventInstanceLevelConfig Wave(Account a, int type, int difficulty, int wave, dynamic r)
		{
			EventInstanceConfig instance = conf.Cfg.eventInstanceConf.Find(e => e.Type == type);
			EventInstanceLevelConfig level = instance == null ? null : instance.GetLevelConfig(difficulty, wave);
			PBViewSingleRaidInstance record = a.City.raidInstance.instances.Find(e => e.id == type);
			if (level == null || record == null || record.leftCount <= 0 || a.City.level < conf.Cfg.globalConf.raidInstanceLevel)
			{
				r.commonResponse.error = ErrorNotEnough;
				return null;
			}
			return level;
		}

		/// <summary>
		/// The wave's opponents at the sum of its difficulty and number (from 0) as their level.
		/// </summary>
		private static ArmyInfo Army(EventInstanceLevelConfig wave)
		{
			return TowerRaid.Army(wave.Opponents, wave.Difficulty + wave.Wave);
		}

		/// <summary>
		/// The wave's time limit in seconds (constraint type Timeout), 0 for none.
		/// </summary>
		private static int Timeout(EventInstanceLevelConfig wave)
		{
			BattleConstrain timeout = new BattleConstrains(PlaybackElem.ToIntsInts(wave.ConstrainData.ToArray())).Find(BattleConstrain.Type.Timeout);
			return timeout == null ? 0 : timeout.count;
		}

		private static void Reply(Account a, dynamic r)
		{
			r.commonResponse.city = a.Part(false, true);
			r.commonResponse.city.raidPalace = a.City.raidPalace;
			r.commonResponse.city.raidInstance = a.City.raidInstance;
		}
	}
}
