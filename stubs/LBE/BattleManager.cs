// Stand-in for the battle simulation (LBE): runs a fight between two armies frame by frame, records it and replays it.
using System;
using System.Collections.Generic;
using LBE.Configs;
using LBE.Data;
using LBE.Utils;

namespace LBE
{
	public class BattleManager
	{
		public static float Grid_Width = 1.4f;

		// the game offers to skip a fight once it has run a third of this many frames
		public static int Skip_After_Frames = 60;

		public const int Frames_Per_Second = 30;

		// a fight is decided by the hp left after this many frames
		public const int Max_Frames = 600 * Frames_Per_Second;

		public const int Freezing_Frames = 15;

		public const float Energy_Per_Second = 20f;

		public const float Spell_Damage_Rate = 4f;

		public event Action OnStart;

		public event Action OnFinish;

		public event Action OnJumpToEnd;

		public event Action OnFreezingStart;

		public event Action OnFreezingEnd;

		public event Action<Warrior> OnAddWarrior;

		public float WorldCenterX;

		public float WorldCenterZ;

		public Army LeftArmy;

		public Army RightArmy;

		public BattleResult Result = new BattleResult();

		public bool IsReady;

		public bool IsRevertShow;

		public bool IsReplay;

		public bool IsFighting;

		public bool IsFinished;

		public bool FailedByConstrain;

		public int FrameCount;

		private Playback playback;
		private int replayIndex;
		private List<PlaybackElem> pending = new List<PlaybackElem>();
		private int timeoutFrames;
		private bool leftAutoSpell;
		private bool rightAutoSpell;
		private int freezingFrames;
		private float elapsed;

		public BattleManager(float gridWidth, int rows, int columns, int centerGap, int maxColumns, float marginTop, float marginLeft)
		{
			WorldCenterX = marginLeft + (2 * columns + centerGap) * gridWidth * 0.5f;
			WorldCenterZ = marginTop - rows * gridWidth * 0.5f;
		}

		public void PrepareFight(ArmyInfo left, ArmyInfo right, BattleMode mode)
		{
			Clear();
			playback = new Playback();
			playback.LeftArmyData = left != null ? left.ToIntsInts() : new int[0][];
			playback.RightArmyData = right != null ? right.ToIntsInts() : new int[0][];
			playback.ConfigVersionId = ConfigsManager.Instance.VersionId;
			LeftArmy = CreateArmy(left ?? new ArmyInfo(), playback.LeftArmyData, playback.VersionId, true);
			RightArmy = CreateArmy(right ?? new ArmyInfo(), playback.RightArmyData, playback.VersionId, false);
			IsReady = true;
		}

		public void PrepareReplay(Playback replay, bool revertShow)
		{
			Clear();
			if (replay == null)
			{
				return;
			}
			IsReplay = true;
			IsRevertShow = revertShow;
			playback = replay;
			LeftArmy = CreateArmy(null, replay.LeftArmyData, replay.VersionId, true);
			RightArmy = CreateArmy(null, replay.RightArmyData, replay.VersionId, false);
			IsReady = true;
		}

		// the units are built from the army's int[][] form, so a fight and its replay start from the same data
		private Army CreateArmy(ArmyInfo shown, int[][] data, int version, bool isLeft)
		{
			ArmyInfo info = new ArmyInfo();
			info.Initiate(data, version);
			Army army = new Army(shown ?? info);
			int id = isLeft ? 1 : 1001;
			foreach (WarriorInfo warriorInfo in info.AllWarriors)
			{
				Warrior warrior = ArmyHelper.CreateSingle(warriorInfo, info.TechSegments);
				warrior.Id = id++;
				warrior.isLeftSide = isLeft;
				warrior.IsShowingLeft = isLeft != IsRevertShow;
				Hero hero = warrior as Hero;
				if (hero != null)
				{
					hero.Manager = this;
				}
				army.Add(warrior);
			}
			// front first: nearest the centre, then top to bottom
			army.Warriors.Sort((a, b) => a.InitialLeftGrid != b.InitialLeftGrid ? a.InitialLeftGrid.CompareTo(b.InitialLeftGrid) : (a.InitialTopGrid != b.InitialTopGrid ? a.InitialTopGrid.CompareTo(b.InitialTopGrid) : a.Id.CompareTo(b.Id)));
			return army;
		}

		public void Fight()
		{
			if (!IsReady)
			{
				return;
			}
			IsReady = false;
			if (!IsReplay)
			{
				BattleConstrains constrains = LeftArmy.ArmyInfo.ConstrainChecker;
				playback.ConstrainData = constrains != null ? constrains.ToIntsInts() : new int[0][];
			}
			BattleConstrain timeout = new BattleConstrains(playback.ConstrainData).Find(BattleConstrain.Type.Timeout);
			timeoutFrames = timeout != null && timeout.count > 0 ? timeout.count * Frames_Per_Second : 0;
			// the player casts by tapping unless auto is posted; the other side casts by itself
			leftAutoSpell = false;
			rightAutoSpell = true;
			FrameCount = 0;
			elapsed = 0f;
			IsFighting = true;
			Raise(OnStart);
		}

		public void Update(float dt)
		{
			if (!IsFighting || dt <= 0f)
			{
				return;
			}
			elapsed += dt;
			float frameTime = 1f / Frames_Per_Second;
			while (IsFighting && elapsed >= frameTime)
			{
				elapsed -= frameTime;
				Step();
			}
		}

		public void UpdateToEnd()
		{
			if (!IsFighting)
			{
				return;
			}
			Raise(OnJumpToEnd);
			while (IsFighting)
			{
				Step();
			}
		}

		// ends the fight now; recorded, so a replay ends at the same frame
		public void Finish(bool leftWin, bool byConstrain)
		{
			if (!IsFighting)
			{
				return;
			}
			if (!IsReplay)
			{
				playback.Elems.Add(new PlaybackElem(FrameCount, PlaybackElem.FINISH, leftWin ? 1 : 0, byConstrain ? 1 : 0));
			}
			End(leftWin, byConstrain);
		}

		// takes effect at the next frame; a replay only honours a retreat, and does not record it
		public void PostManipulation(Manipulation manipulation)
		{
			if (manipulation == null || IsFinished || playback == null)
			{
				return;
			}
			PlaybackElem elem = manipulation.ToElem(FrameCount);
			if (IsReplay && elem.Kind != PlaybackElem.RETREAT)
			{
				return;
			}
			pending.Add(elem);
		}

		public Playback GetPlayback()
		{
			if (playback == null)
			{
				return null;
			}
			Playback copy = new Playback();
			copy.LeftArmyData = playback.LeftArmyData;
			copy.RightArmyData = playback.RightArmyData;
			copy.ConstrainData = playback.ConstrainData;
			copy.Elems.AddRange(playback.Elems);
			copy.VersionId = playback.VersionId;
			copy.ConfigVersionId = playback.ConfigVersionId;
			copy.Mode = PlaybackMode.PM_REPLAY;
			return copy;
		}

		// forgets the fight; the listeners stay
		public void Clear()
		{
			LeftArmy = null;
			RightArmy = null;
			Result = new BattleResult();
			playback = null;
			replayIndex = 0;
			pending.Clear();
			IsReady = false;
			IsReplay = false;
			IsRevertShow = false;
			IsFighting = false;
			IsFinished = false;
			FailedByConstrain = false;
			FrameCount = 0;
			freezingFrames = 0;
			timeoutFrames = 0;
			elapsed = 0f;
		}

		private void Step()
		{
			// the units enter the field at the first frame, once the game has shown the fight
			if (FrameCount == 0)
			{
				LeftArmy.Warriors.ForEach(Raise);
				RightArmy.Warriors.ForEach(Raise);
			}
			ApplyOrders();
			if (!IsFighting)
			{
				return;
			}
			FrameCount++;
			if (timeoutFrames > 0 && FrameCount > timeoutFrames)
			{
				End(false, true);
				return;
			}
			if (FrameCount > Max_Frames)
			{
				End(LeftArmy.RemainingHp() > RightArmy.RemainingHp(), false);
				return;
			}
			if (freezingFrames > 0)
			{
				freezingFrames--;
				if (freezingFrames == 0)
				{
					Raise(OnFreezingEnd);
				}
				return;
			}
			bool cast = false;
			float leftDamage = Strike(LeftArmy, leftAutoSpell, ref cast);
			float rightDamage = Strike(RightArmy, rightAutoSpell, ref cast);
			Hit(RightArmy, leftDamage, Result.RightDeadWarriors);
			Hit(LeftArmy, rightDamage, Result.LeftDeadWarriors);
			if (!RightArmy.HasFighters())
			{
				End(LeftArmy.HasFighters(), false);
			}
			else if (!LeftArmy.HasFighters())
			{
				End(false, false);
			}
			else if (cast)
			{
				freezingFrames = Freezing_Frames;
				Raise(OnFreezingStart);
			}
		}

		private void ApplyOrders()
		{
			if (IsReplay)
			{
				while (IsFighting && replayIndex < playback.Elems.Count && playback.Elems[replayIndex].Frame <= FrameCount)
				{
					Apply(playback.Elems[replayIndex++]);
				}
			}
			List<PlaybackElem> orders = new List<PlaybackElem>(pending);
			pending.Clear();
			foreach (PlaybackElem elem in orders)
			{
				if (!IsFighting)
				{
					break;
				}
				elem.Frame = FrameCount;
				if (!IsReplay)
				{
					playback.Elems.Add(elem);
				}
				Apply(elem);
			}
		}

		private void Apply(PlaybackElem elem)
		{
			switch (elem.Kind)
			{
			case PlaybackElem.RETREAT:
				End(elem.Value(0) != 0, false);
				break;
			case PlaybackElem.AUTO_SPELL:
				if (elem.Value(0) != 0)
				{
					leftAutoSpell = elem.Value(1) != 0;
				}
				else
				{
					rightAutoSpell = elem.Value(1) != 0;
				}
				break;
			case PlaybackElem.FINISH:
				End(elem.Value(0) != 0, elem.Value(1) != 0);
				break;
			case PlaybackElem.TAP_SPELL:
				Tap(elem.Value(0), elem.Value(1));
				break;
			}
		}

		// the tap is tried at the hero's next strike
		private void Tap(int warriorId, int spellType)
		{
			Hero hero = (LeftArmy.Warriors.Find(w => w.Id == warriorId) ?? RightArmy.Warriors.Find(w => w.Id == warriorId)) as Hero;
			BigSpell spell = hero != null ? hero.GetSpell(spellType) as BigSpell : null;
			if (spell != null)
			{
				spell.tapped = true;
			}
		}

		// damage one side deals this frame: its attack per frame, plus the spells its heroes cast (tapped ones, or any on auto)
		private float Strike(Army army, bool autoSpell, ref bool cast)
		{
			float damage = 0f;
			foreach (Warrior warrior in army.Warriors)
			{
				if (warrior.IsDead)
				{
					continue;
				}
				damage += warrior.Attack / Frames_Per_Second;
				Hero hero = warrior as Hero;
				if (hero == null)
				{
					continue;
				}
				hero.Energy = Math.Min(hero.MaxEnergy, hero.Energy + Energy_Per_Second / Frames_Per_Second);
				foreach (Spell spell in hero.Spells)
				{
					BigSpell big = spell as BigSpell;
					if (big != null && big.Step(autoSpell))
					{
						damage += hero.AbilityPower * Spell_Damage_Rate;
						cast = true;
					}
				}
			}
			return damage;
		}

		// the front unit takes the damage; what is left over goes to the next one
		private void Hit(Army army, float damage, List<WarriorInfo> dead)
		{
			foreach (Warrior warrior in army.Warriors)
			{
				if (damage <= 0f)
				{
					break;
				}
				if (warrior.IsDead)
				{
					continue;
				}
				damage -= warrior.TakeDamage(damage);
				if (warrior.IsDead)
				{
					dead.Add(warrior.Info);
				}
			}
		}

		private void End(bool leftWin, bool byConstrain)
		{
			if (!IsFighting)
			{
				return;
			}
			IsFighting = false;
			IsFinished = true;
			if (freezingFrames > 0)
			{
				freezingFrames = 0;
				Raise(OnFreezingEnd);
			}
			Result.IsLeftWin = leftWin;
			FailedByConstrain = !leftWin && byConstrain;
			Raise(OnFinish);
		}

		private void Raise(Action action)
		{
			if (action != null)
			{
				action();
			}
		}

		private void Raise(Warrior warrior)
		{
			if (OnAddWarrior != null)
			{
				OnAddWarrior(warrior);
			}
		}
	}
}
