/*
 * Runs the pre-battle formation screen. It turns one-finger press, drag, release and click input
 * into lifting, carrying, snapping and placing heroes on the player's side of the battle grid, and
 * AutoFormation can also fill the grid automatically. CaptureInputAction chooses the selected
 * warrior (DataSysCharacter.CurrentActiveCharacterGID) and records whether a board hero is being
 * moved (draggingWarrior). UpdateCurrentInputAction and UpdateDataByWorldPosition turn the touch
 * into a grid anchor, then either move the preview model and highlight cells or call
 * PutWarriorOnGrid. Placement checks CanPutSelfWarrior, swaps or removes overlapping heroes, and
 * PutOneWarrior builds the logic object and updates the BattleMainFrame roster. The selection,
 * draggingWarrior and the preview model fingerModal are shared across calls; the release and click
 * branches clear them, and Release undoes the constructor's registrations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using LBE;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.DataSystem;
using EffectManager;
using LittleEmpire2.Base.InputManager;
using view;
using game;
using LittleEmpire2.Base.Math;
using LittleEmpire2.Base.Util;
using CommonEvent;
using static LittleEmpire2.GameLogic.GameState.Battle3DState;
using LittleEmpire2.Base.NewbieGuide;
using Proto.client;
using game.data;
using LittleEmpire2.Controller;
using HardwareInfo;
using WarriorConf = config.PBWarriorItemConf;

namespace LittleEmpire2.GameLogic.Operation
{
    /// <summary>
    /// Derives from OperationMgr; the inherited listener and the CaptureInputAction override are
    /// how input reaches this class.
    /// </summary>
    class EmbattleOperation : OperationMgr
    {
        bool bottomAlign = false;
        bool leftAlign = false;
        bool isDragScene = false;   // 是否处于拖拽场景状态
        /// <summary>
        /// Static, so every instance shares one camera mode; the click branch does no placement
        /// while it is eViewEnemy.
        /// </summary>
        public static EBattleCameraMoveType cameraMoveType = EBattleCameraMoveType.eKeyBoard;

        /// <summary>
        /// Pool of preview copies keyed by an index, filled by ShowGroupModel from fingerModal;
        /// ClearModelRes destroys the inactive copies and empties the pool.
        /// </summary>
        Dictionary<int, GameObject> activeCharacterModelList = new Dictionary<int, GameObject>();
        /// <summary>
        /// Preview model that follows the finger while a warrior is carried; MakeSureResPrepared
        /// sets it from a load callback, and it is destroyed or dropped when the drag ends.
        /// </summary>
        GameObject fingerModal = null;

        DataSysBattleGrid battleGrids;
        DataSysWarrior warriorSysData;
        /// <summary>
        /// Anchor cells as (column, row) where a hero may be placed by hand. A rect's anchor is its
        /// highest column and lowest row, so a 2x2 hero at (1,0) covers columns 0–1 and rows 0–1,
        /// and the six anchors tile columns 0–3 by rows 0–5.
        /// </summary>
        private int[,] canPutPos = new int[6, 2] { { 1, 0 }, { 1, 2 }, { 1, 4 }, { 3, 0 }, { 3, 2 }, { 3, 4 } };

        /// <summary>
        /// Filled by AutoFormation with hero IDs split by attack range, then drained by PutHero in
        /// that order.
        /// </summary>
        Queue<long> shortDisHeros = new Queue<long>();
        Queue<long> longDisHeros = new Queue<long>();
        Queue<int> shortDisWarriors = new Queue<int>();
        Queue<int> longDisWarriors = new Queue<int>();
        /// <summary>
        /// Battle-engine warriors for the carried heroes, rebuilt by CreateAllLBEHeroInfos and
        /// searched by GetLBEHero and GetFriends.
        /// </summary>
        LBE.Warrior[] LBEHeros = new LBE.Warrior[1];

        /// <summary>
        /// 拖拽的英雄。主要处理在英雄网格上拖拽的情况。
        /// 点击时，应该为null。拖拽开始时，根据手指拖拽的位置，查找场景里已经放到战场的英雄。
        /// 如果网格为空（未放置英雄），则为 null。
        /// </summary>
        LBE.Data.WarriorInfo draggingWarrior = null;

        /// <summary>
        /// Registering at INPUT_OP priority routes input actions to CaptureInputAction. Pair it
        /// with Release, which unregisters the listener and removes the guide handler added here.
        /// </summary>
        public EmbattleOperation()
        {
            // Input action listening
            listener = new InputActionListener();
            listener.active = true;
            listener.callBack = CaptureInputAction;
            listener.prior = InputActionPrior.INPUT_OP;
            App.InputMgr.ActionMgr.RegisterListener(listener);
            // Caches the grid and warrior data systems that every placement and auto-formation
            // step reads.
            InitBattleGridGameObjectReference();
            Guide.GuideManager.Instance().onNextStep += DragGuidePass;
        }

        public void InitBattleGridGameObjectReference()
        {
            battleGrids = App.Game.DataSysMgr.GetDataSys(SysData.TypeBattleGrid) as DataSysBattleGrid;
            warriorSysData = App.Game.DataSysMgr.GetDataSys(SysData.TypeWarrior) as DataSysWarrior;
        }

        bool newbeGuidePutHeroMark = false;

        /// <summary>
        /// Gates grid snapping and placement in UpdateDataByWorldPosition. Any guide step sets it,
        /// a drag outside a type-1 guide step sets it, and a drag during a type-1 guide step clears
        /// it.
        /// </summary>
        bool dragGuidePass = false;
        private void DragGuidePass(GameObject obj)
        {
            dragGuidePass = true;
        }
        /// <summary>
        /// Clears the selection and drag state and destroys the preview before ClearModelRes drops
        /// its reference. It then unregisters the input and guide handlers.
        /// </summary>
        public override void Release()
        {
            draggingWarrior = null;

            StopWarriorSelectedByClick();

            DataSysCharacter.CurrentActiveCharacterGID.Clear();

            if (fingerModal != null)
            {
                UnityEngine.Object.Destroy(fingerModal);
                fingerModal = null;
            }
            ClearModelRes();

            App.InputMgr.ActionMgr.UnRegisterListener(listener);
            Guide.GuideManager.Instance().onNextStep -= DragGuidePass;
        }

        /// <summary>
        /// 为了防止英雄在布阵期间被点击曝光。。。
        /// </summary>
        public bool PreventInputAction = false;

        /// <summary>
        /// Actions are dropped unhandled when input is blocked, the user is level 0, battle
        /// resources aren't ready, or the result frame is open, checked in that order.
        /// </summary>
        protected override void CaptureInputAction(InputAction inputAction)
        {
            if (PreventInputAction)
                return;

            DataSysUser sysUserBase = App.Game.DataSysMgr.DataSysUser;
            // A user of level 0 cannot change the formation at all.
            bool levelMark = 0 == sysUserBase.ViewUser.level;
            if (levelMark)
            {
                return;
            }

            if (!Battle3DState.AllResReady || App.Game.GUIFrameMgr.IsActive(GUIFrameID.BattleResultFrame))
                return;

            switch (inputAction.id)
            {
                case InputActionIndex.INPUT_DRAG_ONE_POINT:
                    {
                        // While the current guide item has Type 1, dragGuidePass is false, so a
                        // drag can move the preview but cannot snap or place.
                        if (Guide.GuideManager.Instance().InGuide && Guide.GuideManager.Instance().CurrentGuideItem().Type == 1)
                        {
                            dragGuidePass = false;
                        }
                        else
                        {
                            dragGuidePass = true;
                        }

                        IA_OnePointDrag drag = inputAction as IA_OnePointDrag;
                        // Once a gesture starts on empty ground it stays a scene drag until the
                        // exit action resets isDragScene.
                        if (isDragScene == true)
                        {
                            DragScene(drag.pos);
                        }
                        else
                        {
                            // Nothing is selected yet, so try to lift one of the player's own
                            // warriors from the cell under the finger.
                            if (DataSysCharacter.CurrentActiveCharacterGID.HaveNoData())
                            {
                                LogicObj logicObj = GetActorByScreenPosition(drag.pos);
                                if (null != logicObj)
                                {
                                    CharacterDataComp data = logicObj.GetComp(LogicCompType.CHARACTER_DATA) as CharacterDataComp;
                                    // The board object is destroyed and its data becomes the
                                    // selection. draggingWarrior keeps the old cell so another
                                    // hero can be swapped into it or this one put back.
                                    draggingWarrior = data.WarriorInfo;
                                    data.SetGridsActive(false);
                                    DataSysCharacter.CurrentActiveCharacterGID = data.CharacterIDs;
                                    App.Game.LogicSceneMgr.DestroyLogicObj(logicObj.Guid);
                                    UpdateCurrentInputAction(drag.pos, InputActionIndex.INPUT_DRAG_ONE_POINT);
                                    InputMgr.ForceUIPenerate = true;
                                    isDragScene = false;
                                }
                                else
                                {
                                    // No own warrior is under the finger, so the rest of this
                                    // gesture pans the scene instead.
                                    isDragScene = true;
                                    DragScene(drag.pos);
                                }
                            }
                            else
                            {
                                // A warrior is already selected, from the board or the roster: old
                                // highlights are cleared and the preview moves to the new point.
                                battleGrids.ClearGridMark();
                                UpdateCurrentInputAction(drag.pos, InputActionIndex.INPUT_DRAG_ONE_POINT);
                                InputMgr.ForceUIPenerate = true;
                                StopWarriorSelectedByClick();
                            }
                        }
                        break;
                    }

                // Press performs the same pickup as a drag, so a press can lift a hero, but it
                // never starts scene dragging.
                case InputActionIndex.INPUT_PRESS_ONE_POINT:
                    {
                        IA_OnePointPress drag = inputAction as IA_OnePointPress;
                        if (isDragScene)
                            break;
                        if (DataSysCharacter.CurrentActiveCharacterGID.HaveNoData())
                        {
                            LogicObj logicObj = GetActorByScreenPosition(drag.pos);
                            if (null != logicObj)
                            {
                                CharacterDataComp data = logicObj.GetComp(LogicCompType.CHARACTER_DATA) as CharacterDataComp;
                                draggingWarrior = data.WarriorInfo;
                                data.SetGridsActive(false);
                                DataSysCharacter.CurrentActiveCharacterGID = data.CharacterIDs;
                                App.Game.LogicSceneMgr.DestroyLogicObj(logicObj.Guid);

                                battleGrids.ClearGridMark();
                                UpdateCurrentInputAction(drag.pos, InputActionIndex.INPUT_DRAG_ONE_POINT);
                                InputMgr.ForceUIPenerate = true;
                                isDragScene = false;
                            }
                        }
                        else
                        {
                            battleGrids.ClearGridMark();
                            UpdateCurrentInputAction(drag.pos, InputActionIndex.INPUT_DRAG_ONE_POINT);
                            InputMgr.ForceUIPenerate = true;
                            StopWarriorSelectedByClick();
                        }
                        break;
                    }
                case InputActionIndex.INPUT_DRAG_ONE_POINT_EXIT:    // 处理拖拽完成事件
                    {
                        isDragScene = false;

                        // Releasing with nothing selected only discards the pooled preview copies.
                        if (DataSysCharacter.CurrentActiveCharacterGID.HaveNoData())
                        {
                            ClearModelRes();
                            break;
                        }

                        IA_OnePointDragExit drag = inputAction as IA_OnePointDragExit;
                        // The exit update is where the carried warrior is actually placed,
                        // swapped, returned to the roster or put back.
                        UpdateCurrentInputAction(drag.pos, InputActionIndex.INPUT_DRAG_ONE_POINT_EXIT);
                        RefreshBattleGrids();

                        // Selection, drag state and preview are reset after every release, so the
                        // next gesture begins with no warrior selected.
                        DataSysCharacter.CurrentActiveCharacterGID.Clear();
                        draggingWarrior = null;
                        InputMgr.ForceUIPenerate = false;
                        ClearModelRes();
                        break;
                    }
                case InputActionIndex.INPUT_CLICK_ONE_POINT:
                    {
                        IA_OnePointClick click = inputAction as IA_OnePointClick;
                        if (cameraMoveType == EBattleCameraMoveType.eViewEnemy)  // 查看对手动画
                        {
                            if (!App.Game.GUIFrameMgr.IsActive(GUIFrameID.ScenarioFrame))
                            {
                            }
                        }
                        else
                        {
                            // A click with no selection only stops the roster highlight and drops
                            // the previews.
                            if (DataSysCharacter.CurrentActiveCharacterGID.HaveNoData())
                            {
                                StopWarriorSelectedByClick();
                                ClearModelRes();
                            }
                            else
                            {
                                // With a selection, a click acts as a release at the tapped point,
                                // without the screen offset that drags use.
                                WarriorConf conf = App.Game.ConfigureMgr.GetWarriorConf(DataSysCharacter.CurrentActiveCharacterGID.GID);
                                UpdateDataByWorldPosition(GetWarriorWorldPos(click.pos, Vector2.zero), conf, InputActionIndex.INPUT_DRAG_ONE_POINT_EXIT);
                                // A board hero's drag state ends here. For a roster pick, the
                                // highlight is stopped only when BattleMainFrame no longer lists
                                // that warrior.
                                if (draggingWarrior != null)
                                {
                                    draggingWarrior = null;
                                }
                                else
                                {
                                    if (!BattleMainFrame.HaveThisWarrior(DataSysCharacter.CurrentActiveCharacterGID))
                                        StopWarriorSelectedByClick();
                                }
                                InputMgr.ForceUIPenerate = false;
                                ClearModelRes();
                                DataSysCharacter.CurrentActiveCharacterGID.Clear();
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Only while the battle main frame is active, asks it through its wrapper to stop every
        /// alpha tween.
        /// </summary>
        void StopWarriorSelectedByClick()
        {
            if (BattleMainFrame.Instance.IsActive)
            {
                BattleMainFrame.Instance.CallWapperFunction("StopAllAlphaTween");
            }
        }
        /// <summary>
        /// Scene dragging clears ForceUIPenerate, which warrior drags set.
        /// </summary>
        void DragScene(Vector2 screenPosition)
        {

            InputMgr.ForceUIPenerate = false;
        }

        /// <summary>
        /// Maps a screen point to a board position using the selected warrior's config. On a drag
        /// it first requests the preview model, and it shifts the point by GetScreenInputOffsetY
        /// before the terrain lookup.
        /// </summary>
        void UpdateCurrentInputAction(Vector2 screenPosition, int InputAction)
        {
            WarriorConf conf = App.Game.ConfigureMgr.GetWarriorConf(DataSysCharacter.CurrentActiveCharacterGID.GID);

            if (InputAction == InputActionIndex.INPUT_DRAG_ONE_POINT)
                MakeSureResPrepared(conf, DataSysCharacter.CurrentActiveCharacterGID.ID);


            UpdateDataByWorldPosition(GetWarriorWorldPos(screenPosition, GetScreenInputOffsetY(conf)), conf, InputAction);
        }

        /// <summary>
        /// Calls Refresh on every existing cell; GetGridData takes the column first, so the outer
        /// loop over rows passes (j, i).
        /// </summary>
        void RefreshBattleGrids()
        {
            for (int i = 0; i < DataSysBattleGrid.battleEndRow; i++)
            {
                for (int j = 0; j < DataSysBattleGrid.battleEndCol; j++)
                {
                    BattleGridData brickData = battleGrids.GetGridData(j, i);
                    if (brickData != null)
                        brickData.Refresh();
                }
            }
        }
        /// <summary>
        /// Deactivates the root object of every existing cell that has one.
        /// </summary>
        public void HideBattleGrids()
        {
            for (int i = 0; i < DataSysBattleGrid.battleEndRow; i++)
            {
                for (int j = 0; j < DataSysBattleGrid.battleEndCol; j++)
                {
                    BattleGridData brickData = battleGrids.GetGridData(j, i);
                    if (brickData != null && brickData.Root != null)
                    {
                        brickData.Root.SetActive(false);
                    }
                }
            }
        }

        /// <summary>
        /// Highlights the cells a conf-sized rect anchored at (col, row) would cover and refreshes
        /// every other cell. result is true when the rect runs off the board: for a 2x2 warrior,
        /// col 0 gives 0 + 1 - 2 &lt; 0, and if battleEndRow is 6, row 5 gives 5 + 2 &gt; 6.
        /// </summary>
        void ChangeGridCachedData(int col, int row, WarriorConf conf)
        {
            bool canput = CanPutHero(col, row);
            bool result = (col + 1 - conf.GetUIWidth()) < 0 || (row + conf.GetUIHeight()) > DataSysBattleGrid.battleEndRow;
            for (int i = 0; i < DataSysBattleGrid.battleEndRow; i++)
            {
                for (int j = 0; j < DataSysBattleGrid.battleEndCol; j++)
                {
                    BattleGridData brickData = battleGrids.GetGridData(j, i);
                    // Cells already flagged groupSetOccupied, or with no cell script, are left
                    // untouched.
                    if (brickData == null || brickData.groupSetOccupied || null == brickData.script)
                        continue;

                    // Inside the rect means rows row through row+h-1 and columns col-w+1 through
                    // col.
                    if (i >= row && i < (row + conf.GetUIHeight()) && j <= col && j > (col - conf.GetUIWidth()))
                    {
                        if (result)
                            brickData.script.NotEnoughGrid();
                        else
                            brickData.script.InputEnter(brickData.IsOccupied || !canput);
                        brickData.groupSetOccupied = true;
                    }
                    else
                    {
                        brickData.Refresh();
                    }
                }
            }
        }
        /// <summary>
        /// Swap step: looks for the player's own group that IsPerfectMatch reports for the target
        /// info, and moves it into the dragged hero's former cell, centred as a 2x2 rect. Returns
        /// true when such a group was found.
        /// </summary>
        private bool TryToExchangeWarriorInRectSuccess(LBE.Data.WarriorInfo warriorInfo)
        {
            return
            App.Game.LogicSceneMgr.FindLogicObj(LBEObjType.GROUP, (logicObj) =>
            {
                CharacterDataComp compData = logicObj.GetComp(LogicCompType.CHARACTER_DATA) as CharacterDataComp;
                if (compData.isMyArmy && compData.IsPerfectMatch(warriorInfo))
                {
                    compData.SetLeftTop(draggingWarrior.leftGrid, draggingWarrior.topGrid);
                    logicObj.Go.transform.position = GetWarriorCenterPosition((int)draggingWarrior.leftGrid, (int)draggingWarrior.topGrid, 2, 2);
                    return true;
                }
                return false;
            })
            != null;
        }
        /// <summary>
        /// A lifted board hero first tries a swap. If no group matches, or the warrior comes from
        /// the roster, overlapping own heroes are removed instead. A false result means placement
        /// must not go ahead.
        /// </summary>
        bool ModifylappedWarriorsByRectArea(LBE.Data.WarriorInfo warriorInfo)
        {
            bool CanPut = true;
            if (draggingWarrior != null)
            {
                if (!TryToExchangeWarriorInRectSuccess(warriorInfo))
                {
                    CanPut = RemoveAllWarriorOverLappedThisRectArea(warriorInfo);
                }
            }
            else
            {
                CanPut = RemoveAllWarriorOverLappedThisRectArea(warriorInfo);
            }
            return CanPut;
        }
        /// <summary>
        /// Collects first and removes afterwards. If any overlapping hero is the original hero, the
        /// method returns false with nothing removed.
        /// </summary>
        bool RemoveAllWarriorOverLappedThisRectArea(LBE.Data.WarriorInfo warriorInfo)
        {
            var removeDatas = new List<CharacterDataComp>();

            var actors = App.Game.LogicSceneMgr.GetLogicObjsByType(LBEObjType.GROUP);

            foreach (var logicObj in actors)
            {
                CharacterDataComp compData = logicObj.GetComp(LogicCompType.CHARACTER_DATA) as CharacterDataComp;
                if (compData.isMyArmy && compData.IsHero && compData.Intersect(warriorInfo, true))
                {
                    if(compData.Type == DataSysHero.ORIGINALHEROID)
                    {
                        return false;
                    }
                    removeDatas.Add(compData);
                }
            }

            foreach (var data in removeDatas)
            {
                // Each removed hero goes back to the roster and releases its grid cells before its
                // logic object is destroyed.
                BattleMainFrame.BackOneWarrior(data.CharacterIDs);
                data.SetGridsActive(false);

                App.Game.LogicSceneMgr.DestroyLogicObj(data.Owner.Guid);
            }
            return true;
        }

        /// <summary>
        /// 放置英雄或部队 in Grid
        /// </summary>
        public void PutWarriorOnGrid(int col, int row, WarriorConf conf, GameObject res)
        {
            // Only a lifted board hero, or a warrior BattleMainFrame still lists, can be placed.
            if (draggingWarrior != null || BattleMainFrame.HaveThisWarrior(DataSysCharacter.CurrentActiveCharacterGID))
            {
                GridRect newGridData = new GridRect(col, row, conf.GetUIWidth(), conf.GetUIHeight());
                if (CanPutSelfWarrior(newGridData))
                {
                    // HeroInfo carries the target gid and anchor that the swap and overlap checks
                    // compare against.
                    bool CanPut = ModifylappedWarriorsByRectArea(new HeroInfo(conf.gid, 0, 0, 0, 0, col, row));

                    if (CanPut)
                    {
                        // A new warrior from the roster is refused when the battle is already
                        // full, with a message showing the level's battleCount.
                        if (draggingWarrior == null && BattleMainFrame.EnoughHerosInBattle())
                        {
                            var userInfo = App.Game.DataSysMgr.DataSysUser;
                            UICommon.ShowMessageBox(string.Format(MultilanguageMgr.GetMutiText("text_1808"), App.Game.ConfigureMgr.GetUserLevelConf(userInfo.ViewUser.level).battleCount));
                        }
                        else
                        {
                            PutOneWarrior(col, row, conf, DataSysCharacter.CurrentActiveCharacterGID, res);
                            App.Game.GUIFrameMgr.GetFrame(FrameIndex.Main_Battle).CallWapperFunction("CalculateMyFightCap");
                        }
                    }
                }
                // PutOneWarrior clears draggingWarrior on success, so it is still set only when
                // the hero was not placed; the recursive call puts it back at the cell it was
                // lifted from.
                if (draggingWarrior != null)
                    PutWarriorOnGrid((int)draggingWarrior.leftGrid, (int)draggingWarrior.topGrid, conf, fingerModal);
            }

            // The passed model is destroyed here; the placed warrior gets its own object from
            // CreateHeroGroup.
            if (null != res)
            {
                GameObject.Destroy(res);
            }
        }

        /// <summary>
        /// Builds and registers one warrior at (col, row). It returns null for a null conf, or for
        /// a warrior not yet in use when the battle is full. A lifted board hero already counts as
        /// used, so only roster picks take a slot through UseOneWarrior.
        /// </summary>
        public LogicObj PutOneWarrior(int col, int row, WarriorConf conf, SelectCharacterIDs IDs, GameObject res = null)
        {
            if (conf == null)
                return null;
            if (res != null)
            {
                GameObject.Destroy(res);
            }

            if (!BattleMainFrame.IsWarriorUsed(IDs) && BattleMainFrame.EnoughHerosInBattle())
                return null;

            LogicObj newCreateWarrior = CreateHeroGroup(conf, IDs.ID, col, row, false);
            CharacterDataComp dataComp = newCreateWarrior.GetComp(LogicCompType.CHARACTER_DATA) as CharacterDataComp;
            // The data component receives the IDs and the grid anchor here, after the object has
            // been created.
            dataComp.Initiate(IDs.GID, IDs.ID, 0, col, row, true, true);

            if (draggingWarrior != null)
            {
                draggingWarrior = null;
            }
            else
            {
                BattleMainFrame.UseOneWarrior(IDs);
            }
            return newCreateWarrior;
        }

        /// <summary>
        /// Drops the fingerModal reference without destroying it; callers that own the preview
        /// destroy it first. Only inactive pooled copies are destroyed before the pool is emptied.
        /// </summary>
        private void ClearModelRes()
        {
            fingerModal = null;
            if (activeCharacterModelList.Count > 0)
            {
                foreach (GameObject groupModel in activeCharacterModelList.Values)
                {
                    if (!groupModel.activeSelf)
                    {
                        UnityEngine.Object.Destroy(groupModel);
                    }
                }
                activeCharacterModelList.Clear();
            }
        }

        private void HideGroupModels()
        {
            foreach (GameObject groupModel in activeCharacterModelList.Values)
            {
                groupModel.SetActive(false);
            }
        }

        /// <summary>
        /// Reuses the pooled copy for index, reactivating it and restarting idle if it was hidden.
        /// Otherwise it instantiates a new copy from fingerModal, which must already be loaded.
        /// </summary>
        private void ShowGroupModel(int index, Vector3 position)
        {
            GameObject groupModel;
            if (activeCharacterModelList.ContainsKey(index))
            {
                groupModel = activeCharacterModelList[index];
                if (!groupModel.activeSelf)
                {
                    groupModel.SetActive(true);
                    PlayAnimation(groupModel.GetComponent<Animator>());
                }
            }
            else
            {
                groupModel = GameObject.Instantiate(fingerModal);
                PlayAnimation(groupModel.GetComponent<Animator>());
                activeCharacterModelList.Add(index, groupModel);
            }
            groupModel.transform.position = position;
        }

        private void PlayAnimation(Animator anitor)
        {
            if (null != anitor)
            {
                anitor.Play("idle");
            }
        }

        /// <summary>
        /// Returns the pooled copy for the index after activating it, or null when the index has
        /// none.
        /// </summary>
        private GameObject GetGroupModel(int Index)
        {
            if (activeCharacterModelList.ContainsKey(Index))
            {
                GameObject groupModel = activeCharacterModelList[Index];
                groupModel.SetActive(true);
                return groupModel;
            }
            return null;
        }

        /// <summary>
        /// Cells are 0.6 units wide; columns run toward -x and rows toward -z from
        /// boardZeroPosition. Example: col 1, row 0, 2x2 gives x = zeroX - 0.3 - 0.6 + 0.3 = zeroX
        /// - 0.6 and z = zeroZ - 0.3 - 0 - 0.3 = zeroZ - 0.6, the middle of columns 0–1 and rows
        /// 0–1.
        /// </summary>
        public Vector3 GetWarriorCenterPosition(int col, int row, int width, int height)
        {
            return new Vector3(DataSysBattleGrid.boardZeroPosition.x - 0.3f - col * 0.6f + (width - 1) * 0.6f * 0.5f, 0, DataSysBattleGrid.boardZeroPosition.z - 0.3f - row * 0.6f - (height - 1) * 0.6f * 0.5f);
        }

        /// <summary>
        /// Moves the preview and resets highlights before ChangeGridCachedData marks the new rect.
        /// It does nothing until the preview has loaded.
        /// </summary>
        void UpdateDargModalAndClearTempData(Vector3 position)
        {
            if (fingerModal != null)
            {
                fingerModal.transform.position = position;
                HideGroupModels();
                RefreshBattleGrids();
            }
        }

        /// <summary>
        /// Offset in pixels: (base + perHeight * conf.height) * Screen.height. With 0.05, 0.02,
        /// height 2 and a 1000-pixel screen this is 90 pixels, upward in Unity screen coordinates.
        /// </summary>
        Vector2 GetScreenInputOffsetY(WarriorConf conf)
        {
            return new Vector2(0, (DataSysBattleGrid.UserScreenInputYBaseoffset + DataSysBattleGrid.UserScreenInputYWarrioroffset * conf.height) * Screen.height);
        }

        /// <summary>
        /// Projects the shifted screen point onto the terrain through the scene manager.
        /// </summary>
        Vector3 GetWarriorWorldPos(Vector2 screenPos, Vector2 screenOffset)
        {
            return App.Game.LogicSceneMgr.GetTerrainInsect(screenPos + screenOffset);
        }

        /// <summary>
        /// Requests the preview only while none exists. Several drag updates can arrive before a
        /// load finishes, so the callback destroys any model assigned in the meantime and keeps
        /// only the latest.
        /// </summary>
        void MakeSureResPrepared(WarriorConf conf, long id)
        {
            if (fingerModal == null)
            {
                LogicObj heroLogic = CreateHeroGroup(conf, id, 0, 0, true);
                heroLogic.AddOnLoaded((go) =>
                {
                    if(fingerModal!=null)
                    {
                        UnityEngine.Object.Destroy(fingerModal);
                    }
                    fingerModal = go;
                });
            }
        }

        /// <summary>
        /// Creates a temporary warrior with a fresh ID centred on the given anchor and turns it 90
        /// degrees about the up axis once loaded. With removeLogicObj the logic object is released
        /// once loaded; MakeSureResPrepared keeps the loaded GameObject through its own callback.
        /// </summary>
        LogicObj CreateHeroGroup(WarriorConf conf, long id, int leftGrid, int topGrid, bool removeLogicObj)
        {
            LBE.Data.WarriorInfo heroInfo = null;
            int sex = App.Game.DataSysMgr.DataSysUser.ViewUser.userInfo.sex;

            LogicObj heroLogicObj = LogicObjFactory.CreateTempWarroir(SysUtil.GenId(), conf, true, sex);

            heroLogicObj.LocalPosition = GetWarriorCenterPosition(leftGrid, topGrid, conf.GetUIWidth(), conf.GetUIHeight());

            heroLogicObj.AddOnLoaded((heroGo) =>
            {
                Transform tran = heroGo.transform;
                tran.Rotate(Vector3.up, 90);
                if (removeLogicObj)
                {
                    heroLogicObj.Release(false);
                }
                else
                {
                    InitiateDataComp(heroLogicObj, heroInfo);
                }
            });
            return heroLogicObj;
        }

        /// <summary>
        /// Does nothing unless both the logic object and the warrior info are non-null.
        /// </summary>
        static void InitiateDataComp(LogicObj logicObj, LBE.Data.WarriorInfo warriorInfo)
        {
            if (null != logicObj && warriorInfo != null)
            {
                CharacterDataComp group = logicObj.GetComp(LogicCompType.CHARACTER_DATA) as CharacterDataComp;

                if (null != group)
                {
                    group.Initiate(warriorInfo.Type, warriorInfo.source, warriorInfo.level, warriorInfo.leftGrid, warriorInfo.topGrid, true, true);
                }
            }
        }

        /// <summary>
        /// Rounds the terrain point to the nearest cell. Example: x = zeroX - 1.0 gives 0.7 / 0.6 +
        /// 0.5 = 1.67, truncated to column 1, the cell spanning zeroX - 0.6 to zeroX - 1.2. Cells
        /// not owned by the player return null.
        /// </summary>
        LogicObj GetActorByScreenPosition(Vector2 screenPos)
        {
            var pos = GetWarriorWorldPos(screenPos, Vector2.zero);
            // Points on the +x or +z side of the board origin lie off the board.
            if (pos.x > DataSysBattleGrid.boardZeroPosition.x || pos.z > DataSysBattleGrid.boardZeroPosition.z)
                return null;
            
            int col = (int)((DataSysBattleGrid.boardZeroPosition.x - 0.3f - pos.x) / 0.6f + 0.5f);
            int row = (int)((DataSysBattleGrid.boardZeroPosition.z - 0.3f - pos.z) / 0.6f + 0.5f);
            
            if (col >= 0 && row >= 0 && col < DataSysBattleGrid.battleEndCol && row < DataSysBattleGrid.battleEndRow)
            {
                DataSysBattleGrid brick = App.Game.DataSysMgr.GetDataSys(SysData.TypeBattleGrid) as DataSysBattleGrid;
                BattleGridData gridData = brick.GetGridData(col, row);
                if (gridData != null && gridData.isMyArmy)
                {
                    return gridData.referencedActor;
                }
            }
            return null;
        }

        /// <summary>
        /// Shifts the touched centre to the anchor cell (highest column, lowest row) and rounds it.
        /// Example: a 2x2 warrior at (zeroX - 0.6, zeroZ - 0.6) gives left = zeroX - 0.9 → col 1
        /// and bottom = zeroZ - 0.3 → row 0, the anchor GetWarriorCenterPosition started from.
        /// </summary>
        void UpdateDataByWorldPosition(Vector3 worldPos, WarriorConf conf, int inputAction)
        {
            float left = worldPos.x - (conf.GetUIWidth() - 1) * 0.6f * 0.5f;
            float bottom = worldPos.z + (conf.GetUIHeight() - 1) * 0.6f * 0.5f;
            int col = (int)((DataSysBattleGrid.boardZeroPosition.x - 0.3f - left) / 0.6f + 0.5f);
            int row = (int)((DataSysBattleGrid.boardZeroPosition.z - 0.3f - bottom) / 0.6f + 0.5f);

            bool locationMark = false;
            // Cell n spans zeroX - 0.6n to zeroX - 0.6(n+1), so these values are the outer edges
            // of startCol and startRow.
            float checkCritX = DataSysBattleGrid.boardZeroPosition.x - DataSysBattleGrid.startCol * 0.6f;
            float checkCritZ = DataSysBattleGrid.boardZeroPosition.z - DataSysBattleGrid.startRow * 0.6f;
            // Placement needs the anchor inside those edges, dragGuidePass set, and the whole rect
            // on the board. For 2x2 the anchor column runs from startCol + 1 to battleEndCol - 1
            // and the row from startRow to battleEndRow - 2.
            if (left > checkCritX && bottom > checkCritZ)
            {

            }
            else if (left <= checkCritX && bottom <= checkCritZ && dragGuidePass && col <= (DataSysBattleGrid.battleEndCol - 1) && row < (DataSysBattleGrid.battleEndRow - conf.GetUIHeight() + 1) && (col >= DataSysBattleGrid.startCol + conf.GetUIWidth() - 1 && row >= DataSysBattleGrid.startRow))
            {
                if (inputAction == InputActionIndex.INPUT_DRAG_ONE_POINT)
                {
                    Vector3 cellCenter = GetWarriorCenterPosition(col, row, conf.GetUIWidth(), conf.GetUIHeight());
                    float distance = Vector3.Distance(cellCenter, worldPos);
                    // Snaps the preview to the cell centre when it is within AdsorbDistance;
                    // otherwise the preview follows the finger.
                    UpdateDargModalAndClearTempData(distance < DataSysBattleGrid.AdsorbDistance ? cellCenter : worldPos);
                    ChangeGridCachedData(col, row, conf);
                }
                else if (inputAction == InputActionIndex.INPUT_DRAG_ONE_POINT_EXIT)
                {
                    PutWarriorOnGrid(col, row, conf, fingerModal);
                }
                locationMark = true;
            }

            // Outside the placeable area, or before the guide allows it, a drag just moves the
            // preview and a release undoes the pickup.
            if (locationMark)
            {
                return;
            }
            if (inputAction == InputActionIndex.INPUT_DRAG_ONE_POINT)
            {
                UpdateDargModalAndClearTempData(worldPos);
            }
            else if (inputAction == InputActionIndex.INPUT_DRAG_ONE_POINT_EXIT)
            {
                if (draggingWarrior != null)
                {
                    // The original hero can't leave the board, so it goes back to the cell it was
                    // lifted from. Any other lifted hero returns to the roster and fight power is
                    // recalculated.
                    if (draggingWarrior.Type == DataSysHero.ORIGINALHEROID)
                    {
                        PutWarriorOnGrid((int)draggingWarrior.leftGrid, (int)draggingWarrior.topGrid, conf, fingerModal);
                    }
                    else
                    {
                        BattleMainFrame.BackOneWarrior(DataSysCharacter.CurrentActiveCharacterGID);
                        App.Game.GUIFrameMgr.GetFrame(FrameIndex.Main_Battle).CallWapperFunction("CalculateMyFightCap");
                    }
                }
                // The preview is destroyed here because ClearModelRes only drops the reference.
                if (fingerModal != null)
                {
                    UnityEngine.Object.Destroy(fingerModal);
                    fingerModal = null;
                }

                ClearModelRes();
            }
        }

        /// <summary>
        /// Shows the tips frame for the first enemy group whose ClickTest contains the tapped
        /// ground point. It is skipped while the newbie guide arrow targets the named roster item.
        /// </summary>
        void TryShowEnemyInfo(Vector2 screenPos)
        {
            if (App.Game.NewbieGuideMgr.ActiveNewbieGuide != null
                && App.Game.NewbieGuideMgr.ActiveNewbieGuide.mArrow.mNameTarget == "MainUIS/SoldierBoard/AnchorBottom/WarriorItem1")
                return;
            Vector3 worldPos = GetWarriorWorldPos(screenPos, Vector2.zero);
            Vector2 groundPos = new Vector2(worldPos.x, worldPos.z);
            App.Game.LogicSceneMgr.FindLogicObj(LBEObjType.GROUP, (logicObj) =>
            {
                CharacterDataComp compData = logicObj.GetComp(LogicCompType.CHARACTER_DATA) as CharacterDataComp;
                if (null != compData && !compData.isMyArmy && compData.ClickTest(groundPos))
                {
                    ShowWarriorInfo(compData.CharacterIDs, compData.Level);
                    return true;
                }
                return false;
            });
        }

        /// <summary>
        /// The static level and IDs are set before the frame is activated or ShowInfo is called, so
        /// either path sees the new values.
        /// </summary>
        void ShowWarriorInfo(SelectCharacterIDs ids, int level)
        {
            EnemyWarriorTipsFrame.level = level;
            EnemyWarriorTipsFrame.showIDs = ids;

            if (App.Game.GUIFrameMgr.IsActive(GUIFrameID.EnemyWarriorTipsFrame))
                EnemyWarriorTipsFrame.Instance.ShowInfo();
            else
                App.Game.GUIFrameMgr.Active(GUIFrameID.EnemyWarriorTipsFrame);
        }

        /// <summary>
        /// Places every carried hero not yet on the board automatically. Melee heroes (attack range 1 or less) are
        /// queued and placed first, so they take the earlier cells returned by GetFirstEmptyCell.
        /// </summary>
        public void AutoFormation()
        {
            draggingWarrior = null;
            shortDisHeros.Clear();
            longDisHeros.Clear();

            CreateAllLBEHeroInfos();

            // Only heroes with a positive carried count are placed.
            List<PBViewHero> lhsHeroData = new List<PBViewHero>();

            foreach (long heroGID in BattleMainFrame.CarryedHeros.Keys.Where(id => BattleMainFrame.CarryedHeros[id] > 0))
            {
                lhsHeroData.Add(warriorSysData.GetHero(heroGID));
            }

            foreach (var heroInCarryed in lhsHeroData)
            {
                WarriorConf heroConf = App.Game.ConfigureMgr.GetHeroConf(heroInCarryed.id);
                // An attackRange of 1 or less counts as melee and goes to the queue placed first.
                if (heroConf.attackRange <= 1)
                {
                    shortDisHeros.Enqueue(heroInCarryed.id);
                }
                else
                {
                    longDisHeros.Enqueue(heroInCarryed.id);
                }
            }

            PutHero(shortDisHeros);
            PutHero(longDisHeros);

            newbeGuidePutHeroMark = false;

            App.Game.GUIFrameMgr.GetFrame(FrameIndex.Main_Battle).CallWapperFunction("CalculateMyFightCap");
        }

        /// <summary>
        /// Returns true when no cell of the rect is occupied; the rect covers columns c down to
        /// c-width+1 and rows r to r+height-1.
        /// </summary>
        public bool IsEmptyCell(GridRect rect)
        {
            for (int i = rect.c; i > (rect.c - rect.width); i--)
            {
                for (int j = rect.r; j < (rect.r + rect.height); j++)
                {
                    if (battleGrids.IsOccupied(i, j))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Linear search of canPutPos for an exact (c, r) anchor match.
        /// </summary>
        bool CanPutHero(int c, int r)
        {
            bool canPut = false;
            for (int i = 0; i < canPutPos.GetLength(0); i++)
            {
                if (c == canPutPos[i, 0] && r == canPutPos[i, 1])
                {
                    canPut = true;
                    break;
                }
            }
            return canPut;
        }

        /// <summary>
        /// 检查当前列位置，是否可以放置自己的部队
        /// </summary>
        public bool CanPutSelfWarrior(GridRect rect)
        {
            // Besides an allowed anchor, every covered cell must exist and report CanOccupy.
            bool canPut = CanPutHero(rect.c, rect.r);
            if (!canPut)
            {
                return false;
            }
            for (int i = rect.c; i > (rect.c - rect.width); i--)
            {
                for (int j = rect.r; j < (rect.r + rect.height); j++)
                {
                    if (!battleGrids.HaveThisGrid(i, j) || !battleGrids.GetGridData(i, j).CanOccupy)
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Places heroes in queue order as 2x2 rects. It stops at the first hero for which no empty
        /// cell remains, leaving the rest queued.
        /// </summary>
        public void PutHero(Queue<long> heros)
        {
            while (heros.Count > 0)
            {
                long heroId = heros.Dequeue();
                GridRect rect = GetFirstEmptyCell(2, 2);
                if (rect != null)
                {
                    WarriorConf conf = App.Game.ConfigureMgr.GetHeroConf(heroId);
                    PutOneWarrior(rect.c, rect.r, conf, new SelectCharacterIDs(heroId, conf.gid));
                }
                else
                    break;
            }
        }

        void PutWarrior(Queue<int> warriors)
        {
            while (warriors.Count > 0)
            {
                int warrior = warriors.Peek();
                WarriorConf conf = App.Game.ConfigureMgr.GetWarriorConf(warrior);
                GridRect rect = GetFirstEmptyCell(conf.width, conf.height);
                if (rect != null)
                {
                    PutOneWarrior(rect.c, rect.r, conf, new SelectCharacterIDs(0, conf.gid));
                }
                if (warriors.Count > 1)
                    warriors.Dequeue();
                else
                    break;
            }
        }

        /// <summary>
        /// Finds the user's view data for each carried hero ID, skips IDs with no entry, and
        /// converts the rest to battle-engine warriors.
        /// </summary>
        void CreateAllLBEHeroInfos()
        {
            List<PBViewHero> heros = new List<PBViewHero>();
            DataSysUser dataSysUser = App.Game.DataSysMgr.GetDataSys(SysData.TypeUser) as DataSysUser;
            DataSysWarrior dataSysHero = App.Game.DataSysMgr.GetDataSys(SysData.TypeWarrior) as DataSysWarrior;
            foreach (long heroId in dataSysHero.CarryedHeros)
            {
                PBViewHero hero = dataSysUser.ViewUser.heroes.Find((PBViewHero he) => { return he.id == heroId; });
                if (hero != null)
                {
                    heros.Add(hero);
                }
            }
            LBEHeros = GameLogicUtil.CreateWarriors(heros.ToArray());
        }

        /// <summary>
        /// Orders by GetFightPower, highest first: when lhs is lower it returns 1, so lhs sorts
        /// after rhs.
        /// </summary>
        int DefaultComparator(PBViewHero lhs, PBViewHero rhs)
        {
            int result;
            float r = GetFightPower(lhs);
            float l = GetFightPower(rhs);
            if (r == l)
            {
                result = 0;
            }
            else
            {
                result = ((r < l) ? 1 : -1);
            }
            return result;
        }

        public float GetFightPower(PBViewHero Hero)
        {
            LBE.Warrior HeroWarrior = GetLBEHero(Hero);
            float fp = 0;
            return fp;
        }

        /// <summary>
        /// Scans columns from startCol + width - 1 upward and, in each column, rows from
        /// battleEndRow - height down to startRow + addRow. Example with startCol 0, startRow 0,
        /// battleEndRow 6 and a 2x2 rect: it tries (1,4), (1,3) … (1,0), then (2,4). The same
        /// GridRect instance is returned with c and r set.
        /// </summary>
        public GridRect GetFirstEmptyCell(int width, int height, int addRow = 0)
        {
            GridRect grid = new GridRect(0, 0, width, height);

            int startRow = DataSysBattleGrid.startRow;
            startRow += addRow;
            for (var col = DataSysBattleGrid.startCol + width - 1; col < DataSysBattleGrid.battleEndCol; col++)
            {
                for (var row = DataSysBattleGrid.battleEndRow - height; row >= startRow; row--)
                {
                    grid.c = (int)col;
                    grid.r = (int)row;
                    if (IsEmptyCell(grid))
                        return grid;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first engine warrior whose Type equals the hero's gid, or null if none does.
        /// </summary>
        LBE.Warrior GetLBEHero(PBViewHero Hero)
        {
            LBE.Warrior HeroWarrior = null;
            for (int i = 0; i < LBEHeros.Length; i++)
            {
                if (LBEHeros[i].Type == Hero.gid)
                {
                    HeroWarrior = LBEHeros[i];
                    break;
                }
            }
            return HeroWarrior;
        }

        /// <summary>
        /// Collects the Types of every engine warrior whose Id differs from CurHeroId.
        /// </summary>
        int[] GetFriends(int CurHeroId)
        {
            List<int> friends = new List<int>();
            foreach (LBE.Warrior LBEHero in LBEHeros)
            {
                if (LBEHero.Id != CurHeroId)
                    friends.Add(LBEHero.Type);
            }

            return friends.ToArray();
        }
    }
}
