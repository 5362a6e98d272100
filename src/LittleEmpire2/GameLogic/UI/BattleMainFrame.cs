/*
 * Drives the battle screen's HUD. Button messages become calls on the active Battle3DState, and
 * display updates go to the screen's wrapper component by function name. Static dictionaries
 * record whether each carried hero is still available (value 1) or already placed (value 0).
 * InitCarryedWarroirDic fills them from the saved carried list, UseOneWarrior and BackOneWarrior
 * flip the values, and EnoughHerosInBattle, CurrentHeroInBattleCount, HaveThisWarrior and
 * IsWarriorUsed read them. The constructor sets the static Instance, and the static helpers that
 * refresh the UI dereference it, so the frame must exist before they run.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using JsonFx.Json;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.Storage.Data;
using LittleEmpire2.GameLogic.Storage.Data.CrusadeType;
using LittleEmpire2.GameLogic.Storage.Data.Formation;
using protocol;
using view;


namespace LittleEmpire2.GameLogic.UI{
    class BattleMainFrame : GUIFrame{

        /// <summary>
        /// Set by the constructor to the most recently built frame. UseOneWarrior, BackOneWarrior
        /// and InitCarryedWarroirDic dereference it without a null check.
        /// </summary>
        public static BattleMainFrame Instance = null;

        public BattleMainFrame(int id) : base(id){
            Instance = this;
            isModal = false;
            needBlurScene = false;
            haveShowAnimation = false;
        }


        /// <summary>
        /// Keys are hero ids. Only InitCarryedWarroirDic adds keys; UseOneWarrior and
        /// BackOneWarrior only flip the value of an existing key between 1 (available) and 0
        /// (placed).
        /// </summary>
        public static System.Collections.Generic.Dictionary<long, int> CarryedHeros = new System.Collections.Generic.Dictionary<long, int>();      //（站着的英雄ID,1）才是表示可用的英雄
        /// <summary>
        /// Uses the same 1/0 convention. UseOneWarrior and BackOneWarrior check this dictionary
        /// before CarryedHeros, so an id present in both only changes here.
        /// </summary>
        public static System.Collections.Generic.Dictionary<long, int> CarryedFriendHeros = new System.Collections.Generic.Dictionary<long, int>();     //（好友英雄ID,1）表示可用的好友英雄

        /// <summary>
        /// Filled in the same loop as CarryedHeros, so both always have the same keys.
        /// </summary>
        public static System.Collections.Generic.Dictionary<long, int> CarryedHerosQuickFindGidDic = new System.Collections.Generic.Dictionary<long, int>();     //英雄id与GID的映射
        public static System.Collections.Generic.Dictionary<long, int> CarryedFriendHerosQuickFindGiddHeros = new Dictionary<long, int>(); //远程英雄id与GID的映射


        public static string SelfUserName { get; set; }
        public static int SelfIconID { get; set; }
        public static int SelfLevel { get; set; }

        public static string OppoUserName { get; set; }
        public static int OppoIconID { get; set; }
        public static int OppoLevel { get; set; }
        public static int OppoSex { get; set; }

      
        /// <summary>
        /// Set by ShowKillItem. While it is false, OnWarriorDead ignores deaths.
        /// </summary>
        bool ShowKill { get; set; }
        bool ShowEventWave { get; set; }
        /// <summary>
        /// When true, Active skips the carried-hero setup and does not open the formation frame.
        /// </summary>
        public bool ShowChallengeOnly;
        /// <summary>
        /// Enemy deaths counted since the kill display was shown. Reset by DeActive, and by Active
        /// unless ShowChallengeOnly is set.
        /// </summary>
        private int deadWarrior = 0;

        private static GameLogic.GameState.Battle3DState battleState_p;
        /// <summary>
        /// Lazily caches the active game state cast to Battle3DState. If the active state is not a
        /// Battle3DState, the cast gives null and the lookup is retried on the next read. Once it
        /// is non-null, the cached value is kept even after the active state changes, and
        /// ClearAllWarriorCachedData does not reset it.
        /// </summary>
        public static GameLogic.GameState.Battle3DState BattleState{
            get{
                if (battleState_p == null){
                    battleState_p = App.Game.GameStateMgr.ActiveState as Battle3DState;
                }
                return battleState_p;
            }
            private set{
                battleState_p = value;
            }
        }

        public static void ClearAllWarriorCachedData(){
            CarryedHeros.Clear();
            CarryedFriendHeros.Clear();
            CarryedHerosQuickFindGidDic.Clear();
            CarryedFriendHerosQuickFindGiddHeros.Clear();
        }

        /// <summary>
        /// True once the number of placed heroes (value 0 in CarryedHeros) reaches the cap. The cap
        /// starts as the battleCount for the user's level and is replaced, not combined, by the
        /// count of a HeroCount constraint when the battle has one. Example: level cap 5,
        /// constraint count 3 and three heroes placed gives 3 &gt;= 3, so true. Friend heroes are
        /// not counted.
        /// </summary>
        public static bool EnoughHerosInBattle(){
            var data = App.Game.DataSysMgr.DataSysUser;
            int number = App.Game.ConfigureMgr.GetUserLevelConf(data.ViewUser.level).battleCount;   //该玩家最多能够携带的英雄数量
            var constrains = BattleState.GetConstrains();
            // FindIndex returns -1 when the battle has no HeroCount constraint, and the level cap
            // then stands.
            var index = constrains.Constrans.FindIndex(e => e.type == LBE.BattleConstrain.Type.HeroCount);
            if (index != -1)    //角色上阵英雄数上限
            {
                number = constrains.Constrans[index].count;
            }

            int curHeroCount = 0;
            foreach (var cData in CarryedHeros.Values){
                if (cData == 0) {
                    curHeroCount ++;
                }
            }
            return curHeroCount >= number;
        }

        /// <summary>
        /// Gives the same placed-hero count that EnoughHerosInBattle compares against its cap.
        /// </summary>
        public static int CurrentHeroInBattleCount()
        {
            int curHeroCount = 0;
            foreach (var cData in CarryedHeros.Values)
            {
                if (cData == 0)
                {
                    curHeroCount++;
                }
            }

            return curHeroCount;
        }

        /// <summary>
        /// Unpacks the id and gid and defers to the overload below.
        /// </summary>
        public static bool HaveThisWarrior(SelectCharacterIDs sel)
        {
            return HaveThisWarrior(sel.ID, sel.GID);
        }

        /// <summary>
        /// True only for a hero gid that passes the battle's pre-check and is in CarryedHeros with
        /// a value above 0, meaning carried and not yet placed. Friend heroes never count here. The
        /// gid test runs first, so non-hero gids return false before BattleState is read.
        /// </summary>
        public static bool HaveThisWarrior(long id, int gid){
            if (!DataSysUser.IsHero(gid)) { //人类，亲和力及以下
                return false;
            }

            if (!BattleState.BattleState.PreCheckHaveThisWarrior(id, gid)) { 
                return false; 
            }

            return CarryedHeros.ContainsKey(id) && CarryedHeros[id] > 0;
        }

        /// <summary>
        /// For hero data, true when the id is carried and already placed (value 0). Unknown ids and
        /// every non-hero return false.
        /// </summary>
        public static bool IsWarriorUsed(SelectCharacterIDs IdData){
            if (IdData.IsHeroData()){
                return CarryedHeros.ContainsKey(IdData.ID) && CarryedHeros[IdData.ID] == 0;
            }
            //it can use only once (reinforcement will be handled by reinforce count in Battle3DState
            return false;
        }

        /// <summary>
        /// Marks a hero as placed by setting its value to 0, trying the friend dictionary first.
        /// Ids in neither dictionary are ignored. Non-hero data changes nothing but still triggers
        /// the refresh.
        /// </summary>
        public static void UseOneWarrior(LittleEmpire2.GameLogic.DataSystem.SelectCharacterIDs IdData){
            if (IdData.IsHeroData())
            {
                if (CarryedFriendHeros.ContainsKey(IdData.ID))
                {
                    CarryedFriendHeros[IdData.ID] = 0;
                }
                else if (CarryedHeros.ContainsKey(IdData.ID))
                {
                    CarryedHeros[IdData.ID] = 0;
                }
            }
            // The refresh goes through CallWapperFunction. It is skipped while the frame is
            // inactive or the battle is auto-skipped.
            if (Instance.IsActive)
            {
                Instance.CallWapperFunction("RefreshWarroirNum", null);
            }

        }

        /// <summary>
        /// Reverse of UseOneWarrior: sets a hero's value back to 1 so it can be placed again,
        /// checking the friend dictionary first.
        /// </summary>
        public static void BackOneWarrior(LittleEmpire2.GameLogic.DataSystem.SelectCharacterIDs IdData){
            if (IdData.IsHeroData()){
                // For this gid the method returns before touching either dictionary and before the
                // UI refresh.
                if (IdData.GID == 20000000)
                    return;

                if (CarryedFriendHeros.ContainsKey(IdData.ID))
                {
                    CarryedFriendHeros[IdData.ID] = 1;
                }
                else if (CarryedHeros.ContainsKey(IdData.ID))
                {
                    CarryedHeros[IdData.ID] = 1;
                }
            }
            // Calls the wrapper component directly, not through CallWapperFunction. The count
            // therefore refreshes whenever the root exists, whether or not the frame is active or
            // the battle is auto-skipped.
            if (null != Instance.Root) {
                Instance.Root.GetComponent<BattleMainFrameWapper>().RefreshWarroirNum();
            }
        }

        /// <summary>
        /// Rebuilds the carried-hero state from the saved list. All four dictionaries are cleared
        /// first. Each saved id that matches one of the user's heroes and passes the battle's
        /// pre-check is then added as available (1) together with its gid. Ids with no matching
        /// hero are skipped, and the friend dictionaries stay empty. Dictionary.Add throws if the
        /// saved list repeats an id.
        /// </summary>
        public static void InitCarryedWarroirDic(bool refreshUI){
            DataSysWarrior dataSysWarrior = App.Game.DataSysMgr.GetDataSys(DataSysMgr.DATASYS_WARRIOR) as DataSysWarrior;
            DataSysUser dataSysUser = App.Game.DataSysMgr.DataSysUser;

            //角色武将
            CarryedHeros.Clear();
            CarryedFriendHeros.Clear();
            //远程英雄
            CarryedHerosQuickFindGidDic.Clear();
            CarryedFriendHerosQuickFindGiddHeros.Clear();

            dataSysWarrior.LoadCarriedHerosFormDisk();
            foreach (var id in dataSysWarrior.CarryedHeros) {
                var hero = dataSysUser.ViewUser.heroes.Find(e => e.id == id);
                if (hero == null) {
                    continue;
                }
                if (!BattleState.BattleState.PreCheckHaveThisWarrior(id, hero.gid)) { continue; }
                CarryedHeros.Add(id, 1);
                CarryedHerosQuickFindGidDic.Add(id, hero.gid);
            }

            if (null != Instance.Root) {
                Instance.Root.GetComponent<BattleMainFrameWapper>().RefreshWarroirNum();
            }
        }

        /// <summary>
        /// 注册事件
        /// </summary>
        /// <param name="mgr"></param>
        internal override void RegisterHandlers(GUIMsgMgr mgr){
            // Each message name is hashed with StringToHash and bound to its handler.
            // UnRegisterHandlers must list the same names and handlers so every binding is removed
            // again.
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(SysUtil.StringToHash("ViewOtherFormation"), new GUIMsgMgr.GUIMsgHandler(HandleViewOtherFormation));
            mgr.RegisterHandler(SysUtil.StringToHash("ClearFormation"), new GUIMsgMgr.GUIMsgHandler(HandleClearFormation));
            mgr.RegisterHandler(SysUtil.StringToHash("SaveFormation"), new GUIMsgMgr.GUIMsgHandler(HandleSaveFormation));
            mgr.RegisterHandler(SysUtil.StringToHash("LoadFormation"), new GUIMsgMgr.GUIMsgHandler(HandleLoadFormation));
            mgr.RegisterHandler(SysUtil.StringToHash("BattleSkip"), new GUIMsgMgr.GUIMsgHandler(HandleBattleSkip));
            mgr.RegisterHandler(SysUtil.StringToHash("BattleSpeedUp"), new GUIMsgMgr.GUIMsgHandler(HandleBattleSpeedUp));
            mgr.RegisterHandler(SysUtil.StringToHash("BattleQuit"), new GUIMsgMgr.GUIMsgHandler(HandleBattleQuit));
            mgr.RegisterHandler(SysUtil.StringToHash(GUIAutoSpellMsg.name), new GUIMsgMgr.GUIMsgHandler(HandleAutoSkillManaged));
            mgr.RegisterHandler(SysUtil.StringToHash("BattleConfirmButton"), new GUIMsgMgr.GUIMsgHandler(HandleBattleConfirmButton));
            mgr.RegisterHandler(SysUtil.StringToHash("StartChallenge"), new GUIMsgMgr.GUIMsgHandler(HandleChallenge));
            mgr.RegisterHandler(SysUtil.StringToHash("ViewMyFormation"), new GUIMsgMgr.GUIMsgHandler(HandleMyOtherFormation));
            mgr.RegisterHandler(SysUtil.StringToHash("AutoFormation"), new GUIMsgMgr.GUIMsgHandler(HandleAutoFormation));
            mgr.RegisterHandler(SysUtil.StringToHash("BattleSurrender"), new GUIMsgMgr.GUIMsgHandler(HandleBattleSurrender));
            mgr.RegisterHandler(SysUtil.StringToHash("GoChallenge"), new GUIMsgMgr.GUIMsgHandler(HandleGoChallenge));
            mgr.RegisterHandler(SysUtil.StringToHash("GoNextPvE"), new GUIMsgMgr.GUIMsgHandler(HandelGoNextPvE));
            mgr.RegisterHandler(SysUtil.StringToHash("GoRune"), new GUIMsgMgr.GUIMsgHandler(HandleGoRune));  
            mgr.RegisterHandler(SysUtil.StringToHash("BattleReplay"), new GUIMsgMgr.GUIMsgHandler(HandleBattleReplay));
        }

        /// <summary>
        /// 注销事件
        /// </summary>
        /// <param name="mgr"></param>
        internal override void UnRegisterHandlers(GUIMsgMgr mgr){
            // Mirrors RegisterHandlers, one entry per registered message.
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(SysUtil.StringToHash("ViewOtherFormation"), new GUIMsgMgr.GUIMsgHandler(HandleViewOtherFormation));
            mgr.UnRegisterHandler(SysUtil.StringToHash("ClearFormation"), new GUIMsgMgr.GUIMsgHandler(HandleClearFormation));
            mgr.UnRegisterHandler(SysUtil.StringToHash("SaveFormation"), new GUIMsgMgr.GUIMsgHandler(HandleSaveFormation));
            mgr.UnRegisterHandler(SysUtil.StringToHash("LoadFormation"), new GUIMsgMgr.GUIMsgHandler(HandleLoadFormation));
            mgr.UnRegisterHandler(SysUtil.StringToHash("BattleSkip"), new GUIMsgMgr.GUIMsgHandler(HandleBattleSkip));
            mgr.UnRegisterHandler(SysUtil.StringToHash("BattleSpeedUp"), new GUIMsgMgr.GUIMsgHandler(HandleBattleSpeedUp));
            mgr.UnRegisterHandler(SysUtil.StringToHash("BattleQuit"), new GUIMsgMgr.GUIMsgHandler(HandleBattleQuit));
            mgr.UnRegisterHandler(SysUtil.StringToHash(GUIAutoSpellMsg.name), new GUIMsgMgr.GUIMsgHandler(HandleAutoSkillManaged));
            mgr.UnRegisterHandler(SysUtil.StringToHash("BattleConfirmButton"), new GUIMsgMgr.GUIMsgHandler(HandleBattleConfirmButton));
            mgr.UnRegisterHandler(SysUtil.StringToHash("StartChallenge"), new GUIMsgMgr.GUIMsgHandler(HandleChallenge));
            mgr.UnRegisterHandler(SysUtil.StringToHash("ViewMyFormation"), new GUIMsgMgr.GUIMsgHandler(HandleMyOtherFormation));
            mgr.UnRegisterHandler(SysUtil.StringToHash("AutoFormation"), new GUIMsgMgr.GUIMsgHandler(HandleAutoFormation));
            mgr.UnRegisterHandler(SysUtil.StringToHash("BattleSurrender"), new GUIMsgMgr.GUIMsgHandler(HandleBattleSurrender));
            mgr.UnRegisterHandler(SysUtil.StringToHash("GoChallenge"), new GUIMsgMgr.GUIMsgHandler(HandleGoChallenge));
            mgr.UnRegisterHandler(SysUtil.StringToHash("GoNextPvE"), new GUIMsgMgr.GUIMsgHandler(HandelGoNextPvE));
            mgr.UnRegisterHandler(SysUtil.StringToHash("GoRune"), new GUIMsgMgr.GUIMsgHandler(HandleGoRune));
            mgr.UnRegisterHandler(SysUtil.StringToHash("BattleReplay"), new GUIMsgMgr.GUIMsgHandler(HandleBattleReplay));
        }





        /// <summary>
        /// 激活
        /// </summary>
        public override void Active(){
            base.Active();
            
            // Unless only the challenge panel is shown, resets the kill count, has the wrapper
            // list the carried heroes and opens the formation frame next to this one.
            if (!ShowChallengeOnly)
            {
               deadWarrior = 0; 
               CallWapperFunction("InitCarriedWarriors",null);
               App.Game.GUIFrameMgr.Active((int)GUIFrmIntance.BATTLE_FORMATION);
               }
        }

        /// <summary>
        /// 反激活
        /// </summary>
        public override void DeActive(){
            base.DeActive();
            // Clears the kill counter and both display flags. The formation frame is closed every
            // time, even when Active skipped opening it.
            deadWarrior = 0;
            ShowKill = false;
            ShowEventWave = false;
            App.Game.GUIFrameMgr.DeActive((int)GUIFrmIntance.BATTLE_FORMATION);
        }

        public override void CallWapperFunction(string funName, object param = null){
            // Calls made through here are dropped while Battle3DState.AutoSkipThisBattle is set.
            // Code that reaches the wrapper component directly is not affected.
            if (!Battle3DState.AutoSkipThisBattle){
                base.CallWapperFunction(funName, param);
            }
        }


        #region 消息处理函数
        #region 按钮事件


        /// <summary>
        /// 自动布阵
        /// </summary>
        /// <param name="msg"></param>
        private void HandleAutoFormation(GUIMsg msg){
            // Auto-formation runs only when the active state is a battle. The weak newbie guide
            // step is switched off either way.
            if (App.Game.GameStateMgr.ActiveState is Battle3DState){
                (App.Game.GameStateMgr.ActiveState as Battle3DState).AutoFormation();
            }
            App.Game.NewbieGuideMgr.SetWeakNewbieguide(3, false);
        }

        /// <summary>
        /// 查看自己的部署
        /// </summary>
        /// <param name="msg"></param>
        private void HandleMyOtherFormation(GUIMsg msg)
        {
            // Moves the camera to the player's army and closes the rune action editor if it is
            // open.
            BattleState.CameraMoveTo(Battle3DState.EBattleCameraMoveType.eViewMyArmy, true);

            if(App.Game.GUIFrameMgr.IsActive((int)GUIFrmIntance.RUNE_ACTION_EDIT)){
                App.Game.GUIFrameMgr.DeActive((int)GUIFrmIntance.RUNE_ACTION_EDIT);
            }
        }

        /// <summary>
        /// 查看敌方布防
        /// </summary>
        /// <param name="msg"></param>
        private void HandleViewOtherFormation(GUIMsg msg){
            BattleState.CameraMoveTo(Battle3DState.EBattleCameraMoveType.eViewEnemy, true);
        }

        /// <summary>
        /// 开始挑战
        /// </summary>
        /// <param name="msg"></param>
        private void HandleChallenge(GUIMsg msg)
        {
            // Starting a challenge here only moves the camera to the player's army.
            BattleState.CameraMoveTo(Battle3DState.EBattleCameraMoveType.eViewMyArmy, true);
        }

        /// <summary>
        /// 清除布防
        /// </summary>
        /// <param name="msg"></param>
        private void HandleClearFormation(GUIMsg msg){
            // The fight power display is cleared only when a battle state actually cleared the
            // formation.
            if (App.Game.GameStateMgr.ActiveState is Battle3DState){
                (App.Game.GameStateMgr.ActiveState as Battle3DState).ClearFormation();
                CallWapperFunction("ClearFightCap");    //清除战斗力
            }
        }

        /// <summary>
        /// 保存布防
        /// </summary>
        private void HandleSaveFormation(GUIMsg msg){
            //有角色存在，才可以保存布防
            var obj = App.Game.LogicSceneMgr.FindLogicObj(LogicObjType.BATTLE_CHARACTER, d => {
                // The predicate runs for each battle character. For one on the player's side, it
                // sets OpenType to 0 (HandleLoadFormation uses 1), opens the formation frame as a
                // side effect and reports a match.
                var comp = d.GetComp((int)DataCompIndex.CHARACTER) as CharacterDataComp;
                if (comp != null && comp.isMyArmy) {
                    LittleEmpire2.GameLogic.UI.FormationFrame.OpenType = 0;
                    App.Game.GUIFrameMgr.Active((int)GUIFrmIntance.FORMATION_FRAME);
                    return true;
                }
                return false;
            });
            // A null result means no character of the player's army was found, so a toast is shown
            // instead of the frame.
            if (obj == null) {
                UICommon.ShowToast(MultilanguageMgr.GetMutiText("text_821"));
            }
        }

        /// <summary>
        /// 读取布防
        /// </summary>
        private void HandleLoadFormation(GUIMsg msg){
            LittleEmpire2.GameLogic.UI.FormationFrame.OpenType = 1;
            App.Game.GUIFrameMgr.Active((int)GUIFrmIntance.FORMATION_FRAME);
        }

        
        /// <summary>
        /// 跳过战斗
        /// </summary>
        private void HandleBattleSkip(GUIMsg msg){
            // Skip, quit, surrender and start are all ignored until Battle3DState.AllResReady is
            // set.
            if (!Battle3DState.AllResReady)
                return;
            if (App.Game.GameStateMgr.ActiveState is Battle3DState){
                (App.Game.GameStateMgr.ActiveState as Battle3DState).BattleSkip();
            }
        }

        /// <summary>
        /// 战斗加速2倍
        /// </summary>
        private void HandleBattleSpeedUp(GUIMsg msg){

            // BattleSpeedUp returns the new rate, which the wrapper uses to update the speed
            // label.
            int speedRate = BattleState.BattleSpeedUp();
            CallWapperFunction("ChangeSpeedUpText",speedRate);
        }
        
        /// <summary>
        /// 退出战斗
        /// </summary>
        private void HandleBattleQuit(GUIMsg msg){
            if (!Battle3DState.AllResReady)
                return;
            
            // BattleState is null when the active state is not a battle.
            if (BattleState != null){
                BattleState.BattleQuit();
            }
        }


        /// <summary>
        /// 中途放弃
        /// </summary>
        private void HandleBattleSurrender(GUIMsg msg){
            if (!Battle3DState.AllResReady)
                return;

            if (BattleState != null){
                // The battle stays paused while the confirm dialog is open. Both answers unpause
                // it, and only confirming then surrenders.
                BattleState.PauseBattle = true;
                UICommon.ShowCommonDlg(BattleState.BattleState.SurrenderTipString(),
                    (confirm) =>{
                        if (confirm){
                            BattleState.PauseBattle = false;
                            BattleState.BattleSurrender();
                        }
                        else{
                            BattleState.PauseBattle = false;
                        }
                    }, true);
            }
        }

        void HandleAutoSkillManaged(GUIMsg msg){
            GUIAutoSpellMsg gmsg = (GUIAutoSpellMsg)msg;
            if (App.Game.GameStateMgr.ActiveState is Battle3DState){
                (App.Game.GameStateMgr.ActiveState as Battle3DState).AutoSpellLeftSide(gmsg.AutoSpell);
            }
        }

        /// <summary>
        /// 开始战斗
        /// </summary>
        private void HandleBattleConfirmButton(GUIMsg msg){

            // Chain of guards: resources must be ready, a battle must be active and the formation
            // frame must not be open. The rune action editor is closed before the fight starts.
            if (!Battle3DState.AllResReady)
                return;

            if (!(App.Game.GameStateMgr.ActiveState is Battle3DState)){
                return;
            }

            if (App.Game.GUIFrameMgr.IsActive((int)GUIFrmIntance.FORMATION_FRAME)){
                return;
            }

            if (App.Game.GUIFrameMgr.IsActive((int)GUIFrmIntance.RUNE_ACTION_EDIT))
            {
                App.Game.GUIFrameMgr.DeActive((int)GUIFrmIntance.RUNE_ACTION_EDIT);
            }

            // With no own warrior on the field, an active newbie guide gets an automatic formation
            // so the fight can start. Otherwise a message is shown and the fight does not start.
            if (!BattleState.HaveMyWarriorInBattleField()){
                if (App.Game.NewbieGuideMgr.ActiveNewbieGuide != null){
                    (App.Game.GameStateMgr.ActiveState as Battle3DState).AutoFormation();
                }
                else{
                    UICommon.ShowMessageBox(MultilanguageMgr.GetMutiText("text_1583"));
                    return;
                }
            }
            DoFight();
        }
        private void HandleGoChallenge(GUIMsg msg)
        {
            // Hides the challenge panel and marks the playback data as in a challenge before the
            // 1v1 frame opens. The crusade battle with the current playback is entered from that
            // frame's callback.
            CallWapperFunction("ShowChallenge",false);
            DataSysPlayBackData dataSysPlayback = App.Game.DataSysMgr.DataSysPlayback;
            dataSysPlayback.InChallenge = true;

            Battle1V1Frame.Instance.OpenBattle1V1Frame(() =>
            {
                Battle3DState.EnterBattle(Battle3DState.EBattleType.eCrusade,
               dataSysPlayback.GetCurrentCrusadePlayback(), true,true,true);
            });
            // Runs right after OpenBattle1V1Frame returns and acts on the cached BattleState.
            BattleState.ResetBattleCamera();
        }

        private void HandelGoNextPvE(GUIMsg msg)
        {
            DataSysPlayBackData dataSysPlayback = App.Game.DataSysMgr.DataSysPlayback;

            // Enters the same crusade battle directly, without the 1v1 frame, the InChallenge flag
            // or a camera reset.
            Battle3DState.EnterBattle(Battle3DState.EBattleType.eCrusade,
              dataSysPlayback.GetCurrentCrusadePlayback(), true, true, true);
        }

        private void HandleGoRune(GUIMsg msg) {
            App.Game.GUIFrameMgr.Active((int)GUIFrmIntance.BATTLE_RUNE);
        }

        private void HandleBattleReplay(GUIMsg msg) {
            BattleState.Replay();
        }
        #endregion

        #region 战斗系统消息处理
        /// <summary>
        /// 主动出击
        /// </summary>
        public void DoFight(){
            BattleState.OnFightPress();
        }

        /// <summary>
        /// 显示击杀的UI
        /// </summary>
        public void ShowKillItem()
        {
            // Enables death counting in OnWarriorDead before the kill display is shown.
            ShowKill = true;
            CallWapperFunction("ShowKillItem");
        }
        /// <summary>
        /// 显示一波的Ui
        /// </summary>
        public void ShowWaveCountItem()
        {
            ShowEventWave = true;
            CallWapperFunction("ShowEventWave");
        }
        /// <summary>
        /// 统计战场上死亡数目
        /// </summary>
        /// <param name="war"></param>
        public void OnWarriorDead(LBE.Warrior war){
            // Deaths before ShowKillItem and deaths of left-side warriors are not counted.
            // Example: after ShowKillItem, two right-side deaths send ShowKillNum 1 and then 2,
            // and a left-side death in between sends nothing.
            if (ShowKill == false)
            {
                return;
            }
            if (war != null && !war.isLeftSide)
            {
                ++deadWarrior;
                CallWapperFunction("ShowKillNum", deadWarrior);
            }
        }
        #endregion

        #endregion
    }
}
