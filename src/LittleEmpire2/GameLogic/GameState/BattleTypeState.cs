/*
 * Base class for per-mode battle behaviour; each battle mode subclasses it and overrides only the
 * hooks that differ. The defaults describe a PvE battle in the listed scene with formation 0, one
 * timeout constraint and no right-side icon. The finish flow depends on the static
 * Battle3DState.BattleResultMessageBack flag: OnBattleFinish overrides set or clear it, and
 * BattleFinishLaterCoroutine waits on it before showing the result.
 */
using System;
using LBE;
using LBE.Data;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using view;

namespace LittleEmpire2.GameLogic.GameState
{
    public class BattleTypeState
    {
        /// <summary>
        /// Looked up from the state manager on every access rather than cached; the as-cast gives
        /// null if the Battle3D state isn't a Battle3DState.
        /// </summary>
        protected Battle3DState battle3DState
        {
            get
            {
                return App.Game.GameStateMgr.GetState(EGameState.Battle3D) as Battle3DState;
            }
        }

        public virtual string GetSceneName()
        {
            return "Tzzc06";
        }

        public virtual bool IsRepeatScene()
        {
            return false;
        }

        public virtual bool IsPvPState()
        {
            return false;
        }

        public virtual bool UseLocalSkills()
        {
            return false;
        }

        public virtual bool ShowWinTerms()
        {
            return false;
        }

        public virtual bool ShowProgress()
        {
            return false;
        }

        public virtual bool ShowViewOther()
        {
            return false;
        }

        public virtual int GetOpponentGender()
        {
            return 0;
        }

        public virtual int GetCurrentSceneColorIndex()
        {
            return 0;
        }

        public virtual void ChangeColorIndex()
        {

        }

        public virtual void InitCamera()
        {
            battle3DState.CameraMoveTo(Battle3DState.EBattleCameraMoveType.eViewMyArmy, false, null);
        }

        public virtual bool PreCheckHaveThisWarrior(long id, int gid)
        {
            return true;
        }

        public virtual void LoadLeftArmyFormation()
        {
            battle3DState.LoadFormation(0);
        }

        public virtual void WarriorRunToTherePosition()
        {
            battle3DState.DefaultPrepareBattle(BattleMode.PVE);
        }

        public virtual BattleConstrains CreateConstrains()
        {
            // Default is a single timeout constraint that uses the global battleFightTime.
            int timeout = App.Game.ConfigureMgr.Cfg.globalConf.battleFightTime;
            BattleConstrain[] constrains = new BattleConstrain[]
            {
                new BattleConstrain(BattleConstrain.Type.Timeout, timeout)
            };
            return new BattleConstrains(constrains);
        }

        public virtual void LoadPlayback(PlaybackData playbackData)
        {
            battle3DState.Launch(playbackData);
        }

        public virtual void CompleteLeftArmyInfo(ArmyInfo army)
        {

        }

        public virtual void CompleteRightArmyInfo(ArmyInfo army)
        {

        }

        public virtual void CompleteLeftArmyHeroInfo(HeroInfo hero)
        {
        }


        public virtual BattleMainFrameWapper.IconData GetLeftIconData()
        {
            // The player's own icon and name, with the level shown one above the stored value; for
            // example, stored 9 shows as 10.
            BattleMainFrameWapper.IconData iconData = new BattleMainFrameWapper.IconData();
            iconData.Visible = true;

            PBViewUser data = App.Game.DataSysMgr.DataSysUser.ViewUser;

            string icon = UI.Utils.UIUtils.GetUserIcon(data.userInfo.icon);
            iconData.Icon = icon;
            iconData.Name = data.userInfo.name;
            iconData.level = data.level + 1;
            return iconData;
        }

        public virtual BattleMainFrameWapper.IconData GetRightIconData()
        {
            BattleMainFrameWapper.IconData iconData = new BattleMainFrameWapper.IconData();
            // Hidden by default; modes that show an opponent override this.
            iconData.Visible = false;

            return iconData;
        }

        public virtual void AllResReadyNotify()
        {

        }

        public virtual void OnFight()
        {
            DataSysFormantion formation = App.Game.DataSysMgr.GetDataSys(DataSystemName.FORMATION) as DataSysFormantion;
            // Formation slot 0 is saved, with false as the second argument, before the instance
            // fight starts locally.
            PBViewLayout pbLayout = formation.SaveFormationToDisk(0, false, null, string.Empty);

            battle3DState.StartInstanceFight();
        }

        public virtual void OnBattleQuit()
        {
            // Returns to the home state with a new param. Overrides that call base add their own
            // follow-up after this.
            App.Game.GameStateMgr.SwitchTo(EGameState.GameHome, new HomeStateParam(), true, false);
        }

        public virtual string SurrenderTipString()
        {
            return MultilanguageMgr.GetMutiText("text_1302"); //"战斗过程中退出战斗将被判定为战斗失败";
        }

        public virtual void OnBattleSurrender()
        {

        }

        public virtual void OnBattleFinish(PlaybackData playback, BattleManager battleMgr)
        {

        }

        /// <summary>
        /// Pauses three seconds, then polls once per frame until BattleResultMessageBack is true.
        /// It opens the network wait frame while waiting and exits without showing anything if the
        /// battle state is no longer active. Once the flag is set, the battle goes idle and the
        /// result is shown.
        /// </summary>
        public virtual System.Collections.IEnumerator BattleFinishLaterCoroutine()
        {
            yield return new WaitForSeconds(3f);

            while (!Battle3DState.BattleResultMessageBack)
            {
                // 避免在等待消息时玩家终止战斗
                if (App.Game.GameStateMgr.ActiveState != battle3DState)
                {
                    yield break;
                }
                if (!App.Game.GUIFrameMgr.IsActive(FrameDefine.NETWORK_WAIT))
                {
                    UICommon.ShowNetWait(false);
                }
                yield return true;
            }
            battle3DState.SetBattleStateToIdle();
            battle3DState.ShowBattleResult();
        }

        public virtual void Update()
        {
        }

        public virtual bool ShowBossHPBarStatic(out Warrior warrior)
        {
            // No boss bar by default; the out parameter must still be assigned.
            warrior = null;
            return false;
        }

        public virtual void ShowBossHPBarDynamic(Warrior warrior)
        {

        }
    }
}
