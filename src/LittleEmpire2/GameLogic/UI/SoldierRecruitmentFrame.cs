/*
 * Lets the player queue soldiers for production at the selected building and then either submit or
 * discard that queue. Active snapshots the user's gold and used population, then fills two wrapper
 * lists: the soldiers on offer and the current unit's production queue. The item handlers add to
 * or remove from the queue held in the recruitment data system while adjusting the viewed
 * population. Close clears the queue and restores the snapshot, and OK sends a produce request for
 * SelectObj. Pre and Next cancel the current unit, change CurrentId and reopen the frame, so
 * Active takes a new snapshot.
 */
using LittleEmpire2.GameLogic.LogicObjs.Building;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.DataSystem;
using rpc;
using System;

using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.HttpMsgSender;
using config;

namespace LittleEmpire2.GameLogic.UI
{
    internal class SoldierRecruitmentFrame : GUIFrame
    {
        public static SoldierRecruitmentFrame Instance = null;
        /// <summary>
        /// Building whose data component, upgrade configuration and ServerId are read when a
        /// soldier is queued and when the queue is submitted. It is assigned from outside, and
        /// Active does not read it.
        /// </summary>
        public LogicObj SelectObj;
     
        /// <summary>
        /// OriUsedPopulation and OriGold are captured in Active before any queue edit, so
        /// HandleCloseMsg can undo the viewed changes made by the add and remove handlers.
        /// </summary>
        int OriUsedPopulation;
        int OriGold;

        /// <summary>
        /// Set once the frame has been closed or submitted, so a later close or OK message does
        /// nothing until Active resets it to false.
        /// </summary>
        bool Closed;

        /// <summary>
        /// Holds the last value computed by GetEmptySpace.
        /// </summary>
        public int EmptySpace;
        public int TotalCostGold;

        public SoldierRecruitmentFrame(int id) : base(id)
        {
            Instance = this;
            isModal = true;
            needResBarType = ENeedResBarType.eNeed;
        }
     
        internal override void RegisterHandlers(LittleEmpire2.GameLogic.UI.GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(Base.Util.SysUtil.StringToHash("SoldierItemMsg"), HandleSoldierItemMsg);
            mgr.RegisterHandler(Base.Util.SysUtil.StringToHash("RecruitmentItemMsg"), HandleRecruitmentItemMsg);
            mgr.RegisterHandler(Base.Util.SysUtil.StringToHash("SoldierRecruimentCloseMsg"), HandleCloseMsg);
            mgr.RegisterHandler(Base.Util.SysUtil.StringToHash("SoldierRecruimentOkMsg"), HandleOkMsg);
            mgr.RegisterHandler(Base.Util.SysUtil.StringToHash("PreRecruitMsg"), HandlePreRecruitMsg);
            mgr.RegisterHandler(Base.Util.SysUtil.StringToHash("NextRecruitMsg"), HandleNextRecruitMsg);
            mgr.RegisterHandler(Base.Util.SysUtil.StringToHash("SoldierItemInfoMsg"), HandleSoldierItemInfoMsg);
        }
     
        internal override void UnRegisterHandlers(LittleEmpire2.GameLogic.UI.GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(Base.Util.SysUtil.StringToHash("SoldierItemMsg"), HandleSoldierItemMsg);
            mgr.UnRegisterHandler(Base.Util.SysUtil.StringToHash("RecruitmentItemMsg"), HandleRecruitmentItemMsg);
            mgr.UnRegisterHandler(Base.Util.SysUtil.StringToHash("PreRecruitMsg"), HandlePreRecruitMsg);
            mgr.UnRegisterHandler(Base.Util.SysUtil.StringToHash("NextRecruitMsg"), HandleNextRecruitMsg);
            mgr.UnRegisterHandler(Base.Util.SysUtil.StringToHash("SoldierItemInfoMsg"), HandleSoldierItemInfoMsg);
            mgr.UnRegisterHandler(Base.Util.SysUtil.StringToHash("SoldierRecruimentCloseMsg"), HandleCloseMsg);
        } 

              
        public override void Active()
        {
            base.Active();
            DataSysUser dataSys = App.Game.DataSysMgr.GetDataSys(DataSystemType.User) as DataSysUser;
            OriUsedPopulation = dataSys.ViewUser.usedPopulation;
            OriGold = dataSys.ViewUser.gold;
            RefreshSoldier();
            // RefreshRecruitment only appends items, so the queue list is cleared first.
            CallWapperFunction("RecruitmentItemClear", null);
            RefreshRecruitment();       
            CallWapperFunction("RefreshSoldierRecruitmentFrame", null);
            // Starts with the group off; the add handler turns it on, and the remove handler turns
            // it off again when the queue empties.
            CallWapperFunction("SetGroup", false);
            Closed = false;
        }
        public void RefreshSoldier()
        {
            CallWapperFunction("SoldierItemClear", null);
            DataSysSoldierRecruitment dataSys = App.Game.DataSysMgr.GetDataSys(DataSystemType.SoldierRecruitment) as DataSysSoldierRecruitment;
            // Reads the unit selected by CurrentId; Pre and Next change that id before reopening
            // the frame.
            SoldierRecruitmentUnit unit = dataSys.Units[dataSys.CurrentId];
            foreach(var v in unit.SoldierRecruitmentInfos)
            {
                Logger.LogWarning("RefreshSoldierRefreshSoldierRefreshSoldier");
                CallWapperFunction("AddSoldierItem", v);
            }
        }

        public void RefreshRecruitment()
        {
            DataSysSoldierRecruitment dataSys = App.Game.DataSysMgr.GetDataSys(DataSystemType.SoldierRecruitment) as DataSysSoldierRecruitment;
            SoldierRecruitmentUnit unit = dataSys.Units[dataSys.CurrentId];
            foreach (var v in unit.SoldierProduceInfos)
            {        
                CallWapperFunction("AddRecruitmentItem", v);
            }
            CallWapperFunction("RepositionNow", null);       
        }
        /// <summary>
        /// Free queue slots are the building's produceSoldierCount for its type and level, minus
        /// the summed ProduceNum of every queue entry. For example, a capacity of 10 with entries
        /// of 3 and 4 leaves 3. The result is also stored in EmptySpace and goes below zero if the
        /// queue exceeds capacity.
        /// </summary>
        public int GetEmptySpace()
        {
            DataSysSoldierRecruitment dataSys = App.Game.DataSysMgr.GetDataSys(DataSystemType.SoldierRecruitment) as DataSysSoldierRecruitment;
            SampleBuildingDataComp comp = SelectObj.GetComp(LogicObjComp.ECompType.BuildingData) as SampleBuildingDataComp;
            PBBuildingUpgradeConf conf = App.Game.ConfigureMgr.GetBuildingUpgradeConf(comp.BuildingData.type, comp.BuildingData.level);
            EmptySpace = conf.produceSoldierCount;
            SoldierRecruitmentUnit unit = dataSys.Units[dataSys.CurrentId];
            foreach (var v in unit.SoldierProduceInfos)
            {
                EmptySpace -= v.ProduceNum;
            }
            return EmptySpace;
        }
        /// <summary>
        /// Adds one soldier of the clicked kind after three checks, in this order: enough gold for
        /// its CostGold, enough population headroom, and at least one free slot. Each failing check
        /// shows a message and returns without changing anything.
        /// </summary>
        void HandleSoldierItemMsg(GUIMsg msg)
        {
            App.SoundMgr.Play(Base.Sound.AudioResources.clickbutton);
            Logger.Log("HandleSoldierItemMsgHandleSoldierItemMsg");
            DataSysUser dataSys = App.Game.DataSysMgr.GetDataSys(DataSystemType.User) as DataSysUser;
            SoldierItemMsg itemMsg = msg as SoldierItemMsg;
            MessageBoxFrame messageBoxFrame = App.Game.GUIFrameMgr.GetFrame(FrameCode.MessageBox) as MessageBoxFrame;
            if (dataSys.ViewUser.gold < itemMsg.Info.CostGold)
            {
                ShopFrame.Instance.DealInsufficientGold();
                return;
            }
            // Headroom is max minus used. With a max of 50, 45 used and a cost of 6, the headroom
            // of 5 is too small and the toast is shown.
            if (dataSys.GetMaxPopulation() - dataSys.ViewUser.usedPopulation < itemMsg.Info.CostPopulation)
            {
                string text = MultilanguageMgr.GetMutiText("text_186");
                UICommon.ShowToast(text);
                return;
            }
            if (GetEmptySpace() <= 0)
            {
                string text = MultilanguageMgr.GetMutiText("text_185");
                UICommon.ShowToast(text);
                return;
            }
            DataSysSoldierRecruitment dataSys1 = App.Game.DataSysMgr.GetDataSys(DataSystemType.SoldierRecruitment) as DataSysSoldierRecruitment;
            SampleBuildingDataComp comp = SelectObj.GetComp(LogicObjComp.ECompType.BuildingData) as SampleBuildingDataComp;
            PBBuildingUpgradeConf conf = App.Game.ConfigureMgr.GetBuildingUpgradeConf(comp.BuildingData.type, comp.BuildingData.level);
            SoldierRecruitmentUnit unit = dataSys1.Units[dataSys1.CurrentId];
            // Only the viewed population is raised here; HandleCloseMsg restores it from the
            // snapshot.
            dataSys.ViewUser.usedPopulation += itemMsg.Info.CostPopulation;
            bool InList = false;
            // An entry with the same Level and Type absorbs the new soldier: its count rises by
            // one and its LeftTime grows by one SpendTime. Two soldiers with a SpendTime of 30
            // give a LeftTime of 60.
            foreach (var v in unit.SoldierProduceInfos)
            {
                if (itemMsg.Info.Level == v.Level && itemMsg.Info.Type == v.Type )
                {
                    InList = true;
                    v.ProduceNum++;
                    v.LeftTime += itemMsg.Info.SpendTime;
                }
            }
            // Otherwise a new entry starts at count 1, with all three timers set to SpendTime, and
            // records SelectObj's ServerId as its owner.
            if (!InList)
            {
                SoldierProduceInfo info = new SoldierProduceInfo();
                info.Level = itemMsg.Info.Level;
                info.Type = itemMsg.Info.Type;
                info.LeftTime = itemMsg.Info.SpendTime;
                info.PerLeftTime = itemMsg.Info.SpendTime;
                info.PerNeedTime = itemMsg.Info.SpendTime;
                info.Name = itemMsg.Info.Name;
                info.ProduceNum = 1;
                info.OwnerId = SelectObj.ServerId;
                info.CostPopulation = itemMsg.Info.CostPopulation;
                info.CostGold = itemMsg.Info.CostGold;
                unit.SoldierProduceInfos.Add(info);
            }
            RefreshRecruitment();
            // A non-empty queue switches the group on.
            CallWapperFunction("SetGroup", true);
            CallWapperFunction("RefreshSoldierRecruitmentFrame", null);
            CallWapperFunction("InvalidatePanel", null);
        }
        /// <summary>
        /// Removes one soldier of the clicked kind: it returns that soldier's population, lowers
        /// the matching entry's count and takes one PerNeedTime off its LeftTime.
        /// </summary>
        void HandleRecruitmentItemMsg(GUIMsg msg)
        {
            App.SoundMgr.Play(Base.Sound.AudioResources.clickbutton);
            Logger.Log("HandleRecruitmentItemMsgHandleRecruitmentItemMsg");
            DataSysUser dataSys = App.Game.DataSysMgr.GetDataSys(DataSystemType.User) as DataSysUser;
            DataSysSoldierRecruitment dataSys1 = App.Game.DataSysMgr.GetDataSys(DataSystemType.SoldierRecruitment) as DataSysSoldierRecruitment;
            RecruitmentItemMsg itemMsg = msg as RecruitmentItemMsg;
            dataSys.ViewUser.usedPopulation -= itemMsg.Info.CostPopulation;
            SoldierRecruitmentUnit unit = dataSys1.Units[dataSys1.CurrentId];
            SoldierProduceInfo delInfo = null;
            foreach (var v in unit.SoldierProduceInfos)
            {
                if (itemMsg.Info.Level == v.Level && itemMsg.Info.Type == v.Type)
                {
                    v.ProduceNum--;
                    v.LeftTime -= itemMsg.Info.PerNeedTime;
                    if (v.ProduceNum == 0)
                    {
                        delInfo = v;
                    }
                }
            }
            // An entry whose count reached zero is removed after the loop rather than during
            // enumeration. The wrapper list is then cleared, so the refresh rebuilds it without
            // that entry.
            if(delInfo != null)
            {
                unit.SoldierProduceInfos.Remove(delInfo);          
                CallWapperFunction("RecruitmentItemClear", null);
            }
            RefreshRecruitment();
            CallWapperFunction("RefreshSoldierRecruitmentFrame", null);
            CallWapperFunction("InvalidatePanel", null);
            if (unit.SoldierProduceInfos.Count == 0)
            {
                CallWapperFunction("SetGroup", false);
            }
        }
        /// <summary>
        /// Discards the current unit's queue, restores the gold and used population captured by
        /// Active, then closes the frame. Pre and Next also call this, so switching units drops any
        /// unsent queue.
        /// </summary>
        void HandleCloseMsg(GUIMsg msg)
        {
            if (!Closed)
            {
                DataSysSoldierRecruitment dataSys = App.Game.DataSysMgr.GetDataSys(DataSystemType.SoldierRecruitment) as DataSysSoldierRecruitment;
                foreach (var v in dataSys.Units.Keys)
                {
                    if (v == dataSys.CurrentId)
                    {
                        dataSys.Units[v].SoldierProduceInfos.Clear();
                        break;
                    }
                }
                DataSysUser dataSys1 = App.Game.DataSysMgr.GetDataSys(DataSystemType.User) as DataSysUser;
                dataSys1.ViewUser.usedPopulation = OriUsedPopulation;
                dataSys1.ViewUser.gold = OriGold;
                App.Game.GUIFrameMgr.DeActive(FrameCode.SoldierRecruitmentFrame);
                Closed = true;
                App.SoundMgr.Play( Base.Sound.AudioResources.bubble );
            }
        }
        /// <summary>
        /// Submits SelectObj's queue with a produce request and closes the frame. It neither clears
        /// the queue nor restores the snapshot, so the viewed population keeps the queued soldiers.
        /// </summary>
        void HandleOkMsg(GUIMsg msg)
        {
            if (!Closed)
            {
                Http_Building_Sender.BuildingProduceRequest(SelectObj);
                App.Game.GUIFrameMgr.DeActive(FrameCode.SoldierRecruitmentFrame);
                App.SoundMgr.Play( Base.Sound.AudioResources.produce4);
                Closed = true;
            }
        }
        /// <summary>
        /// Cancels the current unit's queue as Close does, switches to the unit id before it in
        /// dictionary order, wrapping to the last, then reopens the frame to rebuild it with a fresh snapshot.
        /// </summary>
        void HandlePreRecruitMsg(GUIMsg msg)
        {
            HandleCloseMsg(msg);
            DataSysSoldierRecruitment dataSys = App.Game.DataSysMgr.GetDataSys(DataSystemType.SoldierRecruitment) as DataSysSoldierRecruitment;
            // Tracks the key seen just before CurrentId. With keys A, B, C and CurrentId B, the
            // loop sets prev to A and breaks at B. With CurrentId A the break check fails because
            // prev still equals A, so the loop runs to the end and prev becomes C, the last key.
            var prev = dataSys.CurrentId;
            foreach (var v in dataSys.Units.Keys)
            {
                if (v == dataSys.CurrentId && prev != dataSys.CurrentId)
                {
                    break;
                }
                prev = v;
            }
            dataSys.CurrentId = prev;
            // Activating again runs Active, which resets Closed and takes a fresh snapshot for the
            // newly selected unit.
            App.Game.GUIFrameMgr.DeActive(FrameCode.SoldierRecruitmentFrame);
            App.Game.GUIFrameMgr.Active(FrameCode.SoldierRecruitmentFrame);
        }
        /// <summary>
        /// Cancels the current unit's queue as Close does, then switches to the unit id after it in
        /// dictionary order, wrapping to the first.
        /// </summary>
        void HandleNextRecruitMsg(GUIMsg msg)
        {
            HandleCloseMsg(msg);
            DataSysSoldierRecruitment dataSys = App.Game.DataSysMgr.GetDataSys(DataSystemType.SoldierRecruitment) as DataSysSoldierRecruitment;
            bool passed = false;
            bool moved = false;
            // Picks the key that follows CurrentId; with keys A, B, C and CurrentId B it moves to
            // C.
            foreach (var v in dataSys.Units.Keys)
            {
                if (passed)
                {
                    dataSys.CurrentId = v;
                    moved = true;
                    break;
                }
                if (v == dataSys.CurrentId)
                {
                    passed = true;
                }
            }
            // If no key follows, CurrentId was the last one, so the first key different from it is
            // chosen, which wraps C back to A. With a single key nothing changes.
            if (!moved)
            foreach (var v in dataSys.Units.Keys)
            {
                if (v != dataSys.CurrentId)
                {
                    dataSys.CurrentId = v;
                    break;
                }
            }
            App.Game.GUIFrameMgr.DeActive(FrameCode.SoldierRecruitmentFrame);
            App.Game.GUIFrameMgr.Active(FrameCode.SoldierRecruitmentFrame);
        }

        /// <summary>
        /// Passes the clicked recruitment info to the information frame before activating it,
        /// because that frame's Active reads Info.
        /// </summary>
        void HandleSoldierItemInfoMsg(GUIMsg msg)
        {
            SoldierItemInfoMsg itemMsg = msg as SoldierItemInfoMsg;
            SoldierInformationFrame frame = App.Game.GUIFrameMgr.GetFrame(FrameCode.SoldierInformationFrame) as SoldierInformationFrame;
            frame.Info = itemMsg.Info;
            App.Game.GUIFrameMgr.Active(FrameCode.SoldierInformationFrame);
        }
    }
}
