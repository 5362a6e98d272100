/*
 * Maps integer UI frame IDs to GUIFrameConf entries, and builds and caches one GUIFrame object per
 * entry. The static constructor fills Dict with every constant declared here. Each GUIFrameConf
 * constructor calls GetFrame right away. GetFrame finds a type by its simple name in the assembly
 * that holds GUIFrameConf, creates it with the ID as the constructor argument, registers its
 * message handlers and links the frame back to its conf. The static GUIFrameID.GetFrame looks an
 * ID up in Dict and returns that cached frame. It logs and returns null when either the ID or the
 * type cannot be found.
 */
using LittleEmpire2.GameLogic.UI;
using System;
using System.Collections.Generic;
using System.Text;


/// <summary>
/// Reading one of the const IDs does not run the static constructor, because const values are fixed
/// when the code is built. Touching Dict or GetFrame does run it, and at that point it creates all
/// 220 frame objects in one go.
/// </summary>
public static class GUIFrameID
{
    /// <summary>
    /// IDs 100 through 317 run without gaps, in the same order as the Dict.Add calls in the static
    /// constructor. Each value must be unique. Dict.Add throws on a duplicate key, and a throw
    /// inside a static constructor leaves the whole class unusable.
    /// </summary>
    public const int AccountChangePasswordFrame = 100;
    public const int AccountLoginFrame = 101;
    public const int AccountRegisterFrame = 102;
    public const int ActivationCodeFrame = 103;
    public const int ActivityFrame = 104;
    public const int ActivityRewardFrame = 105;
    public const int ActivityVIPRewardFrame = 106;
    public const int AdventureAutoPopRewardFrame = 107;
    public const int AdventureLevelInfoFrame = 108;
    public const int AdventureRewardFrame = 109;
    public const int AdventureSweepResultFrame = 110;
    public const int AllianceAdventureFrame = 111;
    public const int AllianceAdventureMemberRankFrame = 112;
    public const int AllianceAdventurePersonRankFrame = 113;
    public const int AllianceApplyListFrame = 114;
    public const int AllianceBattleFormationFrame = 115;
    public const int AllianceBattleMapFrame = 116;
    public const int AllianceBattleMatchFrame = 117;
    public const int AllianceBattleOpponentFrame = 118;
    public const int AllianceBattleOverViewFrame = 119;
    public const int AllianceBattleReportFrame = 120;
    public const int AllianceBattleReportDetailFrame = 121;
    public const int AllianceChoosePlayerToBattleFrame = 122;
    public const int AllianceCreateFrame = 123;
    public const int AllianceDonateFrame = 124;
    public const int AllianceEntranceFrame = 125;
    public const int AllianceHostDashBoardFrame = 126;
    public const int AllianceIconChooseFrame = 127;
    public const int AllianceInformationFrame = 128;
    public const int AllianceInstanceRewardFrame = 129;
    public const int AllianceInstanceRewardApplyListFrame = 130;
    public const int AllianceListFrame = 131;
    public const int AllianceMainFrame = 132;
    public const int ArenaShopFrame = 133;
    public const int ArtifactFrame = 134;
    public const int ArtifactAdventureListFrame = 135;
    public const int ArtifactDictFrame = 136;
    public const int ArtifactEnhanceFrame = 137;
    public const int ArtifactEnhanceSelectionFrame = 138;
    public const int ArtifactFragmentInfoFrame = 139;
    public const int ArtifactInfoFrame = 140;
    public const int ArtifactIntroFrame = 141;
    public const int ArtifactMaterialFrame = 142;
    public const int ArtifactMaterialInfoFrame = 143;
    public const int ArtifactSingleListFrame = 144;
    public const int ArtifactSynthesisFrame = 145;
    public const int ArtifactWearFrame = 146;
    public const int BagFrame = 147;
    public const int Battle1V1Frame = 148;
    public const int BattleListFrame = 149;
    public const int BattleMainFrame = 150;
    public const int BattleReportFrame = 151;
    public const int BattleResultFrame = 152;
    public const int BigMapFrame = 153;
    public const int BistroFrame = 154;
    public const int BistroLotteryFrame = 155;
    public const int BistroLotteryHeroFrame = 156;
    public const int BistroLotteryOneFrame = 157;
    public const int BistroLotteryTenFrame = 158;
    public const int BuildingListFrame = 159;
    public const int BuildingMenuCreateFrame = 160;
    public const int BuildingMenuSelectFrame = 161;
    public const int BuildingSellInfoFrame = 162;
    public const int BuildingUpgradeInfoFrame = 163;
    public const int BundleDownloadFrame = 164;
    public const int BuyDiamondFrame = 165;
    public const int BuyDiamond2Frame = 166;
    public const int CastleFrame = 167;
    public const int ChangeHeadFrame = 168;
    public const int ChargeRewardFrame = 169;
    public const int CircleActivityFrame = 170;
    public const int CityMainUIFrame = 171;
    public const int ComicPlayerFrame = 172;
    public const int CommonDialogFrame = 173;
    public const int CreateNameFrame = 174;
    public const int CrusadeFrame = 175;
    public const int CrusadeChallengeFrame = 176;
    public const int CrusadeConfirmFrame = 177;
    public const int CrusadeResultFrame = 178;
    public const int CrusadeRewardFrame = 179;
    public const int CrusadeSuggestFriendFrame = 180;
    public const int CrusadeSummaryFrame = 181;
    public const int CrusadeWarriorReturnFrame = 182;
    public const int DecoBuildingInfoFrame = 183;
    public const int DescriptionDialogFrame = 184;
    public const int EliteAdventureLevelInfoFrame = 185;
    public const int EliteInstanceInfoFrame = 186;
    public const int EnemyWarriorTipsFrame = 187;
    public const int EquipFrame = 188;
    public const int EquipChooseFrame = 189;
    public const int EquipDecomposeFrame = 190;
    public const int EquipDecompose2Frame = 191;
    public const int EquipEvolveConfirmFrame = 192;
    public const int EquipFragmentFrame = 193;
    public const int EquipInformationFrame = 194;
    public const int EquipInlayFrame = 195;
    public const int EquipItemInformationFrame = 196;
    public const int EquipRefineFrame = 197;
    public const int EquipSelectFrame = 198;
    public const int EquipStrengthenFrame = 199;
    public const int EquipUpgradeFrame = 200;
    public const int EventAdventrueResultFrame = 201;
    public const int EventAdventureFrame = 202;
    public const int EventAdventureDifficultyFrame = 203;
    public const int EventAdventureLevelInfoFrame = 204;
    public const int EventEntranceFrame = 205;
    public const int EventWaveResultFrame = 206;
    public const int ExpandTerrainFrame = 207;
    public const int ExpandTerrainWinFrame = 208;
    public const int ExpeditionMainFrame = 209;
    public const int ExtendFriendFrame = 210;
    public const int FateFrame = 211;
    public const int FightHeroFrame = 212;
    public const int FightHeroPrepareFrame = 213;
    public const int FindFriendFrame = 214;
    public const int FindUserFrame = 215;
    public const int FirstBuyDiamondFrame = 216;
    public const int FormationFrame = 217;
    public const int FormationSetNameFrame = 218;
    public const int FriendToWarFrame = 219;
    public const int FriendsFrame = 220;
    public const int FundFrame = 221;
    public const int GemFrame = 222;
    public const int GemAcquireStatckFrame = 223;
    public const int GemChooseFrame = 224;
    public const int GemDecomposeFrame = 225;
    public const int GemInlayFrame = 226;
    public const int GemInlayConfirmFrame = 227;
    public const int GemManFrame = 228;
    public const int GemSelectFrame = 229;
    public const int GemSynthesisFrame = 230;
    public const int GoldfingerInfoFrame = 231;
    public const int HarvestMenuFrame = 232;
    public const int HelpSpeedUpFrame = 233;
    public const int HeroAltarFrame = 234;
    public const int HeroAltarChooseFrame = 235;
    public const int HeroAttrDetailFrame = 236;
    public const int HeroBreakOutFrame = 237;
    public const int HeroChooseFrame = 238;
    public const int HeroEvolveConformFrame = 239;
    public const int HeroInformationFrame = 240;
    public const int HeroInheritFrame = 241;
    public const int HeroListFrame = 242;
    public const int HeroScienceUpgradeFrame = 243;
    public const int HeroSkillDescriptionFrame = 244;
    public const int HeroSkillManageFrame = 245;
    public const int HeroSoulListFrame = 246;
    public const int HeroToBattleFrame = 247;
    public const int InstanceMapFrame = 248;
    public const int ItemConfirmFrame = 249;
    public const int ItemInteractionUIFrame = 250;
    public const int JJCRankUpFrame = 251;
    public const int LanguageSelectionFrame = 252;
    public const int LoadingFrame = 253;
    public const int LoginedAccountListFrame = 254;
    public const int LootFrame = 255;
    public const int LootListFrame = 256;
    public const int LootSweepFrame = 257;
    public const int MailComposeFrame = 258;
    public const int MailUIFrame = 259;
    public const int MainUIFrame = 260;
    public const int MasterDetailFrame = 261;
    public const int MessageBoxFrame = 262;
    public const int MonthCardFrame = 263;
    public const int MoviePlayerFrame = 264;
    public const int MysteryShopFrame = 265;
    public const int NetWaitUIFrame = 266;
    public const int NewFeatureFrame = 267;
    public const int PlayerInfoFrame = 268;
    public const int PlayerInteractionFrame = 269;
    public const int PlayerMailContentFrame = 270;
    public const int PlayerUpgradeFrame = 271;
    public const int QuickLoginFrame = 272;
    public const int RankActivityRewardUIFrame = 273;
    public const int ReceiveRewardFrame = 274;
    public const int RecruitHeroFrame = 275;
    public const int RecruitSoulFrame = 276;
    public const int RecuritPreviewFrame = 277;
    public const int RefineDoneFrameFrame = 278;
    public const int RequestListFrame = 279;
    public const int RuneFrame = 280;
    public const int RuneActiveFrame = 281;
    public const int RuneChooseFrame = 282;
    public const int RuneInfomationFrame = 283;
    public const int ScenarioFrame = 284;
    public const int ScrollShowInfoFrame = 285;
    public const int ServerNoticeFrame = 286;
    public const int ServerPartyFrame = 287;
    public const int ServerSelectFrame = 288;
    public const int SettingFrame = 289;
    public const int ShopFrame = 290;
    public const int ShopCountFrame = 291;
    public const int SignRewardFrame = 292;
    public const int SkillActiveFrame = 293;
    public const int SkillLevelUpFrame = 294;
    public const int SocialDialogFrame = 295;
    public const int SoldierInformationFrame = 296;
    public const int SoldierRecruitmentFrame = 297;
    public const int SoldierUpgradeFrame = 298;
    public const int SoldierUpgradeInformationFrame = 299;
    public const int SpeakerTestFrame = 300;
    public const int SpeedUpBuildingFrame = 301;
    public const int StarChestBoardFrame = 302;
    public const int SysMailContentFrame = 303;
    public const int TalkFrame = 304;
    public const int TaskCompleteFrame = 305;
    public const int TaskListFrame = 306;
    public const int TipFrame = 307;
    public const int TowerChestPreviewUIFrame = 308;
    public const int TowerRaidLevelInfoFrame = 309;
    public const int TowerRaidUIFrame = 310;
    public const int TowerRankUIFrame = 311;
    public const int TowerSweepUIFrame = 312;
    public const int UseCountFrame = 313;
    public const int UserCreateFrame = 314;
    public const int VersionUpdateFrame = 315;
    public const int VipInfoFrame = 316;
    /// <summary>
    /// This is the last ID that uses the single-name convention. A new ID of that kind goes here
    /// with the next free value, and it needs a matching Dict.Add line in the static constructor.
    /// </summary>
    public const int VisitUserMainFrame = 317;

	/// <summary>
	/// 人为构建的Frame的值，请从1000开始，与配置表内区分开
	/// </summary>
	public const int NetErrorDialogFrame = 1000;
	/// <summary>
	/// Like NetErrorDialogFrame, this hand-built ID is registered in manulConstruct rather than in
	/// the main list.
	/// </summary>
	public const int CommonDialogPanelFrame = 1001;
    
    /// <summary>
    /// Records where a frame's prefab lives and which class implements it, and owns the single
    /// GUIFrame instance created for that class. The frame links back to this object through its
    /// FrameConf property.
    /// </summary>
    public class GUIFrameConf
    {
        /// <summary>
        /// This is the cached frame instance. It stays null until a type lookup succeeds, so a
        /// failed lookup is retried on the next GetFrame call.
        /// </summary>
        private GUIFrame frame;
        /// <summary>
        /// The ID is passed as the only constructor argument when the frame type is instantiated.
        /// </summary>
        private int id;

		/// <summary>
		/// 规则
		/// </summary>
		/// <param name="id"></param>
		/// <param name="keyName">Frame/xxx 内xxx的名称</param>
        public GUIFrameConf(int id, string keyName)
        {
            // The two constructors below set the same fields and both end by calling GetFrame.
            // Construction therefore has the side effect of creating the frame object.
            this.id = id;
            // For example, the key "Bag" gives the prefab path "Frame/Bag".
            this.Prefabname = "Frame/" + keyName;
            // The same key "Bag" gives the type name "BagFrame". The key "RefineDoneFrame" gives
            // "RefineDoneFrameFrame", which matches the constant of that name.
            this.TypeName = keyName + "Frame";

            // GetFrame is called eagerly so that the frame exists, with its handlers registered,
            // as soon as the conf is built. If the type is missing, the error is logged here, and
            // the conf is still created with a null frame.
            GetFrame();
        }

		/// <summary>
		/// Use this constructor when the prefab name and the class name do not follow the keyName
		/// plus "Frame" rule. For example, one prefab can be shared by a different class.
		/// </summary>
		public GUIFrameConf(int id, string prefabName, string typeName)
		{
			this.id = id;
			// The "Frame/" prefix is still added here. CreateSP1 is the only path shown that
			// removes it afterwards.
			this.Prefabname = "Frame/" + prefabName;
			// The type name is used exactly as given, with no suffix added. It must equal the
			// simple class name, without its namespace.
			this.TypeName = typeName;

			// As with the other constructor, the frame is created now, while Prefabname still has
			// its "Frame/" prefix.
			GetFrame();
		}

		/// <summary>
		/// Returns the one frame instance owned by this conf, creating it on the first successful
		/// call. Later calls return the same object, so every caller of GUIFrameID.GetFrame for an
		/// ID shares that instance.
		/// </summary>
		public GUIFrame GetFrame()
        {
            // Only the first successful call enters this block. After that the cached object is
            // returned without another scan of the assembly.
            if (frame == null)
            {
                // The search scans every type in the assembly on each attempt. It uses TypeName,
                // so a class that lives in a different assembly is never found.
                var type = searchForType(TypeName);
                // A null type means no class with that simple name exists in the searched
                // assembly. The frame stays null, so the next call will search again.
                if (type == null)
                {
                    // Logger.LogRed is the only signal of the failure. Callers receive null and
                    // must check for it.
                    Logger.LogRed("Can't GetType: " + TypeName);
                    // The early return skips the handler registration and the FrameConf link,
                    // since there is no object to attach them to.
                    return null;
                }
                // Activator.CreateInstance picks a public constructor that accepts this single
                // int. Every frame class therefore needs one, or creation throws.
                object[] param = new object[] { this.id };
                // The "as" cast means the found type must derive from GUIFrame for frame to be
                // non-null.
                frame = Activator.CreateInstance(type, param) as GUIFrame;
                // This runs inside the static constructor on first use of GUIFrameID. The
                // GUIMsgMgr reached through LittleEmpire2.App.Game.GUIFrameMgr must already be
                // available at that moment.
                frame.RegisterHandlers(LittleEmpire2.App.Game.GUIFrameMgr.GUIMsgMgr);
                // The back-link is assigned after handler registration. FrameConf is therefore not
                // yet set by this method while RegisterHandlers runs.
                frame.FrameConf = this;
            }
            // The result is either the cached instance or the one just created. The null case has
            // already returned above.
            return frame;
        }

        /// <summary>
        /// Resolves a class by its simple Name within the assembly that declares GUIFrameConf.
        /// Namespaces are ignored, so the name must identify one class in that assembly.
        /// </summary>
        Type searchForType(string name)
        {
            Type HintType = null;
            // GetTypes returns every type defined in that assembly, nested and non-public ones
            // included. That makes it a full scan for each of the roughly 220 confs built at
            // startup.
            Type[] tyArray = this.GetType().Assembly.GetTypes();

            // The predicate compares Type.Name, which has no namespace. For example, "BagFrame"
            // matches a class BagFrame in any namespace of the assembly.
            int index = Radical.FindIndex(tyArray, (t) => t.Name == name);
            // FindIndex reports no match as -1. Any other value indexes straight into tyArray.
            if (index != -1)
            {
                HintType = tyArray[index];
            }
            // Returns null when nothing matched. GetFrame treats that as "type not found".
            return HintType;
        }

        /// <summary>
        /// Holds the resource path for the frame's prefab. Usually it is "Frame/" plus a name, but
        /// CreateSP1 stores a name without the prefix.
        /// </summary>
        public string Prefabname { get; private set; }
        /// <summary>
        /// Holds the class name searched for by searchForType. For example, "BagFrame", or
        /// "NetErrorDialogFrame" for the hand-built entry.
        /// </summary>
        public string TypeName { get; private set; }

		/// <summary>
		/// 手动添加Constuct，静态方法1
		/// </summary>
		/// <returns></returns>
		public static GUIFrameConf CreateSP1(int id, string prefabName, string typeName)
		{
			// The three-argument constructor runs GetFrame, so the frame object already exists
			// before the prefab path is changed below.
			GUIFrameConf conf = new GUIFrameConf(id, prefabName, typeName);
			// Overwrites the "Frame/" path set by the constructor with the bare name. For
			// CommonDialogPanelFrame, Prefabname ends up "CommonDialogPanel" rather than
			// "Frame/CommonDialogPanel".
			conf.Prefabname = prefabName;
			// The frame created in the constructor already points to this conf through FrameConf.
			// Code reading the prefab path through the frame therefore sees the overwritten value.
			return conf;
		}
    }

    /// <summary>
    /// Runs once, before the first use of Dict or GetFrame. The static field initializer that
    /// creates Dict runs before this body, even though Dict is declared further down.
    /// </summary>
    static GUIFrameID()
    {
        // Each line pairs an ID with a key name. That key gives both the prefab "Frame/<key>" and
        // the class "<key>Frame". The key must match the class name exactly, spelling included, or
        // the lookup logs an error and that ID yields a null frame.
        Dict.Add(AccountChangePasswordFrame, new GUIFrameConf(AccountChangePasswordFrame, "AccountChangePassword"));
        Dict.Add(AccountLoginFrame, new GUIFrameConf(AccountLoginFrame, "AccountLogin"));
        Dict.Add(AccountRegisterFrame, new GUIFrameConf(AccountRegisterFrame, "AccountRegister"));
        Dict.Add(ActivationCodeFrame, new GUIFrameConf(ActivationCodeFrame, "ActivationCode"));
        Dict.Add(ActivityFrame, new GUIFrameConf(ActivityFrame, "Activity"));
        Dict.Add(ActivityRewardFrame, new GUIFrameConf(ActivityRewardFrame, "ActivityReward"));
        Dict.Add(ActivityVIPRewardFrame, new GUIFrameConf(ActivityVIPRewardFrame, "ActivityVIPReward"));
        Dict.Add(AdventureAutoPopRewardFrame, new GUIFrameConf(AdventureAutoPopRewardFrame, "AdventureAutoPopReward"));
        Dict.Add(AdventureLevelInfoFrame, new GUIFrameConf(AdventureLevelInfoFrame, "AdventureLevelInfo"));
        Dict.Add(AdventureRewardFrame, new GUIFrameConf(AdventureRewardFrame, "AdventureReward"));
        Dict.Add(AdventureSweepResultFrame, new GUIFrameConf(AdventureSweepResultFrame, "AdventureSweepResult"));
        Dict.Add(AllianceAdventureFrame, new GUIFrameConf(AllianceAdventureFrame, "AllianceAdventure"));
        Dict.Add(AllianceAdventureMemberRankFrame, new GUIFrameConf(AllianceAdventureMemberRankFrame, "AllianceAdventureMemberRank"));
        Dict.Add(AllianceAdventurePersonRankFrame, new GUIFrameConf(AllianceAdventurePersonRankFrame, "AllianceAdventurePersonRank"));
        Dict.Add(AllianceApplyListFrame, new GUIFrameConf(AllianceApplyListFrame, "AllianceApplyList"));
        Dict.Add(AllianceBattleFormationFrame, new GUIFrameConf(AllianceBattleFormationFrame, "AllianceBattleFormation"));
        Dict.Add(AllianceBattleMapFrame, new GUIFrameConf(AllianceBattleMapFrame, "AllianceBattleMap"));
        Dict.Add(AllianceBattleMatchFrame, new GUIFrameConf(AllianceBattleMatchFrame, "AllianceBattleMatch"));
        Dict.Add(AllianceBattleOpponentFrame, new GUIFrameConf(AllianceBattleOpponentFrame, "AllianceBattleOpponent"));
        Dict.Add(AllianceBattleOverViewFrame, new GUIFrameConf(AllianceBattleOverViewFrame, "AllianceBattleOverView"));
        Dict.Add(AllianceBattleReportFrame, new GUIFrameConf(AllianceBattleReportFrame, "AllianceBattleReport"));
        Dict.Add(AllianceBattleReportDetailFrame, new GUIFrameConf(AllianceBattleReportDetailFrame, "AllianceBattleReportDetail"));
        Dict.Add(AllianceChoosePlayerToBattleFrame, new GUIFrameConf(AllianceChoosePlayerToBattleFrame, "AllianceChoosePlayerToBattle"));
        Dict.Add(AllianceCreateFrame, new GUIFrameConf(AllianceCreateFrame, "AllianceCreate"));
        Dict.Add(AllianceDonateFrame, new GUIFrameConf(AllianceDonateFrame, "AllianceDonate"));
        Dict.Add(AllianceEntranceFrame, new GUIFrameConf(AllianceEntranceFrame, "AllianceEntrance"));
        Dict.Add(AllianceHostDashBoardFrame, new GUIFrameConf(AllianceHostDashBoardFrame, "AllianceHostDashBoard"));
        Dict.Add(AllianceIconChooseFrame, new GUIFrameConf(AllianceIconChooseFrame, "AllianceIconChoose"));
        Dict.Add(AllianceInformationFrame, new GUIFrameConf(AllianceInformationFrame, "AllianceInformation"));
        Dict.Add(AllianceInstanceRewardFrame, new GUIFrameConf(AllianceInstanceRewardFrame, "AllianceInstanceReward"));
        Dict.Add(AllianceInstanceRewardApplyListFrame, new GUIFrameConf(AllianceInstanceRewardApplyListFrame, "AllianceInstanceRewardApplyList"));
        Dict.Add(AllianceListFrame, new GUIFrameConf(AllianceListFrame, "AllianceList"));
        Dict.Add(AllianceMainFrame, new GUIFrameConf(AllianceMainFrame, "AllianceMain"));
        Dict.Add(ArenaShopFrame, new GUIFrameConf(ArenaShopFrame, "ArenaShop"));
        Dict.Add(ArtifactFrame, new GUIFrameConf(ArtifactFrame, "Artifact"));
        Dict.Add(ArtifactAdventureListFrame, new GUIFrameConf(ArtifactAdventureListFrame, "ArtifactAdventureList"));
        Dict.Add(ArtifactDictFrame, new GUIFrameConf(ArtifactDictFrame, "ArtifactDict"));
        Dict.Add(ArtifactEnhanceFrame, new GUIFrameConf(ArtifactEnhanceFrame, "ArtifactEnhance"));
        Dict.Add(ArtifactEnhanceSelectionFrame, new GUIFrameConf(ArtifactEnhanceSelectionFrame, "ArtifactEnhanceSelection"));
        Dict.Add(ArtifactFragmentInfoFrame, new GUIFrameConf(ArtifactFragmentInfoFrame, "ArtifactFragmentInfo"));
        Dict.Add(ArtifactInfoFrame, new GUIFrameConf(ArtifactInfoFrame, "ArtifactInfo"));
        Dict.Add(ArtifactIntroFrame, new GUIFrameConf(ArtifactIntroFrame, "ArtifactIntro"));
        Dict.Add(ArtifactMaterialFrame, new GUIFrameConf(ArtifactMaterialFrame, "ArtifactMaterial"));
        Dict.Add(ArtifactMaterialInfoFrame, new GUIFrameConf(ArtifactMaterialInfoFrame, "ArtifactMaterialInfo"));
        Dict.Add(ArtifactSingleListFrame, new GUIFrameConf(ArtifactSingleListFrame, "ArtifactSingleList"));
        Dict.Add(ArtifactSynthesisFrame, new GUIFrameConf(ArtifactSynthesisFrame, "ArtifactSynthesis"));
        Dict.Add(ArtifactWearFrame, new GUIFrameConf(ArtifactWearFrame, "ArtifactWear"));
        Dict.Add(BagFrame, new GUIFrameConf(BagFrame, "Bag"));
        Dict.Add(Battle1V1Frame, new GUIFrameConf(Battle1V1Frame, "Battle1V1"));
        Dict.Add(BattleListFrame, new GUIFrameConf(BattleListFrame, "BattleList"));
        Dict.Add(BattleMainFrame, new GUIFrameConf(BattleMainFrame, "BattleMain"));
        Dict.Add(BattleReportFrame, new GUIFrameConf(BattleReportFrame, "BattleReport"));
        Dict.Add(BattleResultFrame, new GUIFrameConf(BattleResultFrame, "BattleResult"));
        Dict.Add(BigMapFrame, new GUIFrameConf(BigMapFrame, "BigMap"));
        Dict.Add(BistroFrame, new GUIFrameConf(BistroFrame, "Bistro"));
        Dict.Add(BistroLotteryFrame, new GUIFrameConf(BistroLotteryFrame, "BistroLottery"));
        Dict.Add(BistroLotteryHeroFrame, new GUIFrameConf(BistroLotteryHeroFrame, "BistroLotteryHero"));
        Dict.Add(BistroLotteryOneFrame, new GUIFrameConf(BistroLotteryOneFrame, "BistroLotteryOne"));
        Dict.Add(BistroLotteryTenFrame, new GUIFrameConf(BistroLotteryTenFrame, "BistroLotteryTen"));
        Dict.Add(BuildingListFrame, new GUIFrameConf(BuildingListFrame, "BuildingList"));
        Dict.Add(BuildingMenuCreateFrame, new GUIFrameConf(BuildingMenuCreateFrame, "BuildingMenuCreate"));
        Dict.Add(BuildingMenuSelectFrame, new GUIFrameConf(BuildingMenuSelectFrame, "BuildingMenuSelect"));
        Dict.Add(BuildingSellInfoFrame, new GUIFrameConf(BuildingSellInfoFrame, "BuildingSellInfo"));
        Dict.Add(BuildingUpgradeInfoFrame, new GUIFrameConf(BuildingUpgradeInfoFrame, "BuildingUpgradeInfo"));
        Dict.Add(BundleDownloadFrame, new GUIFrameConf(BundleDownloadFrame, "BundleDownload"));
        Dict.Add(BuyDiamondFrame, new GUIFrameConf(BuyDiamondFrame, "BuyDiamond"));
        Dict.Add(BuyDiamond2Frame, new GUIFrameConf(BuyDiamond2Frame, "BuyDiamond2"));
        Dict.Add(CastleFrame, new GUIFrameConf(CastleFrame, "Castle"));
        Dict.Add(ChangeHeadFrame, new GUIFrameConf(ChangeHeadFrame, "ChangeHead"));
        Dict.Add(ChargeRewardFrame, new GUIFrameConf(ChargeRewardFrame, "ChargeReward"));
        Dict.Add(CircleActivityFrame, new GUIFrameConf(CircleActivityFrame, "CircleActivity"));
        Dict.Add(CityMainUIFrame, new GUIFrameConf(CityMainUIFrame, "CityMainUI"));
        Dict.Add(ComicPlayerFrame, new GUIFrameConf(ComicPlayerFrame, "ComicPlayer"));
        Dict.Add(CommonDialogFrame, new GUIFrameConf(CommonDialogFrame, "CommonDialog"));
        Dict.Add(CreateNameFrame, new GUIFrameConf(CreateNameFrame, "CreateName"));
        Dict.Add(CrusadeFrame, new GUIFrameConf(CrusadeFrame, "Crusade"));
        Dict.Add(CrusadeChallengeFrame, new GUIFrameConf(CrusadeChallengeFrame, "CrusadeChallenge"));
        Dict.Add(CrusadeConfirmFrame, new GUIFrameConf(CrusadeConfirmFrame, "CrusadeConfirm"));
        Dict.Add(CrusadeResultFrame, new GUIFrameConf(CrusadeResultFrame, "CrusadeResult"));
        Dict.Add(CrusadeRewardFrame, new GUIFrameConf(CrusadeRewardFrame, "CrusadeReward"));
        Dict.Add(CrusadeSuggestFriendFrame, new GUIFrameConf(CrusadeSuggestFriendFrame, "CrusadeSuggestFriend"));
        Dict.Add(CrusadeSummaryFrame, new GUIFrameConf(CrusadeSummaryFrame, "CrusadeSummary"));
        Dict.Add(CrusadeWarriorReturnFrame, new GUIFrameConf(CrusadeWarriorReturnFrame, "CrusadeWarriorReturn"));
        Dict.Add(DecoBuildingInfoFrame, new GUIFrameConf(DecoBuildingInfoFrame, "DecoBuildingInfo"));
        Dict.Add(DescriptionDialogFrame, new GUIFrameConf(DescriptionDialogFrame, "DescriptionDialog"));
        Dict.Add(EliteAdventureLevelInfoFrame, new GUIFrameConf(EliteAdventureLevelInfoFrame, "EliteAdventureLevelInfo"));
        Dict.Add(EliteInstanceInfoFrame, new GUIFrameConf(EliteInstanceInfoFrame, "EliteInstanceInfo"));
        Dict.Add(EnemyWarriorTipsFrame, new GUIFrameConf(EnemyWarriorTipsFrame, "EnemyWarriorTips"));
        Dict.Add(EquipFrame, new GUIFrameConf(EquipFrame, "Equip"));
        Dict.Add(EquipChooseFrame, new GUIFrameConf(EquipChooseFrame, "EquipChoose"));
        Dict.Add(EquipDecomposeFrame, new GUIFrameConf(EquipDecomposeFrame, "EquipDecompose"));
        Dict.Add(EquipDecompose2Frame, new GUIFrameConf(EquipDecompose2Frame, "EquipDecompose2"));
        Dict.Add(EquipEvolveConfirmFrame, new GUIFrameConf(EquipEvolveConfirmFrame, "EquipEvolveConfirm"));
        Dict.Add(EquipFragmentFrame, new GUIFrameConf(EquipFragmentFrame, "EquipFragment"));
        Dict.Add(EquipInformationFrame, new GUIFrameConf(EquipInformationFrame, "EquipInformation"));
        Dict.Add(EquipInlayFrame, new GUIFrameConf(EquipInlayFrame, "EquipInlay"));
        Dict.Add(EquipItemInformationFrame, new GUIFrameConf(EquipItemInformationFrame, "EquipItemInformation"));
        Dict.Add(EquipRefineFrame, new GUIFrameConf(EquipRefineFrame, "EquipRefine"));
        Dict.Add(EquipSelectFrame, new GUIFrameConf(EquipSelectFrame, "EquipSelect"));
        Dict.Add(EquipStrengthenFrame, new GUIFrameConf(EquipStrengthenFrame, "EquipStrengthen"));
        Dict.Add(EquipUpgradeFrame, new GUIFrameConf(EquipUpgradeFrame, "EquipUpgrade"));

        // The key here is spelled exactly like the class it must find. The type name is
        // "EventAdventrueResultFrame", matching the constant.
        Dict.Add(EventAdventrueResultFrame, new GUIFrameConf(EventAdventrueResultFrame, "EventAdventrueResult"));
        Dict.Add(EventAdventureFrame, new GUIFrameConf(EventAdventureFrame, "EventAdventure"));
        Dict.Add(EventAdventureDifficultyFrame, new GUIFrameConf(EventAdventureDifficultyFrame, "EventAdventureDifficulty"));
        Dict.Add(EventAdventureLevelInfoFrame, new GUIFrameConf(EventAdventureLevelInfoFrame, "EventAdventureLevelInfo"));
        Dict.Add(EventEntranceFrame, new GUIFrameConf(EventEntranceFrame, "EventEntrance"));
        Dict.Add(EventWaveResultFrame, new GUIFrameConf(EventWaveResultFrame, "EventWaveResult"));
        Dict.Add(ExpandTerrainFrame, new GUIFrameConf(ExpandTerrainFrame, "ExpandTerrain"));
        Dict.Add(ExpandTerrainWinFrame, new GUIFrameConf(ExpandTerrainWinFrame, "ExpandTerrainWin"));
        Dict.Add(ExpeditionMainFrame, new GUIFrameConf(ExpeditionMainFrame, "ExpeditionMain"));
        Dict.Add(ExtendFriendFrame, new GUIFrameConf(ExtendFriendFrame, "ExtendFriend"));
        Dict.Add(FateFrame, new GUIFrameConf(FateFrame, "Fate"));
        Dict.Add(FightHeroFrame, new GUIFrameConf(FightHeroFrame, "FightHero"));
        Dict.Add(FightHeroPrepareFrame, new GUIFrameConf(FightHeroPrepareFrame, "FightHeroPrepare"));
        Dict.Add(FindFriendFrame, new GUIFrameConf(FindFriendFrame, "FindFriend"));
        Dict.Add(FindUserFrame, new GUIFrameConf(FindUserFrame, "FindUser"));
        Dict.Add(FirstBuyDiamondFrame, new GUIFrameConf(FirstBuyDiamondFrame, "FirstBuyDiamond"));
        Dict.Add(FormationFrame, new GUIFrameConf(FormationFrame, "Formation"));
        Dict.Add(FormationSetNameFrame, new GUIFrameConf(FormationSetNameFrame, "FormationSetName"));
        Dict.Add(FriendToWarFrame, new GUIFrameConf(FriendToWarFrame, "FriendToWar"));
        Dict.Add(FriendsFrame, new GUIFrameConf(FriendsFrame, "Friends"));
        Dict.Add(FundFrame, new GUIFrameConf(FundFrame, "Fund"));
        Dict.Add(GemFrame, new GUIFrameConf(GemFrame, "Gem"));
        Dict.Add(GemAcquireStatckFrame, new GUIFrameConf(GemAcquireStatckFrame, "GemAcquireStatck"));
        Dict.Add(GemChooseFrame, new GUIFrameConf(GemChooseFrame, "GemChoose"));
        Dict.Add(GemDecomposeFrame, new GUIFrameConf(GemDecomposeFrame, "GemDecompose"));
        Dict.Add(GemInlayFrame, new GUIFrameConf(GemInlayFrame, "GemInlay"));
        Dict.Add(GemInlayConfirmFrame, new GUIFrameConf(GemInlayConfirmFrame, "GemInlayConfirm"));
        Dict.Add(GemManFrame, new GUIFrameConf(GemManFrame, "GemMan"));
        Dict.Add(GemSelectFrame, new GUIFrameConf(GemSelectFrame, "GemSelect"));
        Dict.Add(GemSynthesisFrame, new GUIFrameConf(GemSynthesisFrame, "GemSynthesis"));
        Dict.Add(GoldfingerInfoFrame, new GUIFrameConf(GoldfingerInfoFrame, "GoldfingerInfo"));
        Dict.Add(HarvestMenuFrame, new GUIFrameConf(HarvestMenuFrame, "HarvestMenu"));
        Dict.Add(HelpSpeedUpFrame, new GUIFrameConf(HelpSpeedUpFrame, "HelpSpeedUp"));
        Dict.Add(HeroAltarFrame, new GUIFrameConf(HeroAltarFrame, "HeroAltar"));
        Dict.Add(HeroAltarChooseFrame, new GUIFrameConf(HeroAltarChooseFrame, "HeroAltarChoose"));
        Dict.Add(HeroAttrDetailFrame, new GUIFrameConf(HeroAttrDetailFrame, "HeroAttrDetail"));
        Dict.Add(HeroBreakOutFrame, new GUIFrameConf(HeroBreakOutFrame, "HeroBreakOut"));
        Dict.Add(HeroChooseFrame, new GUIFrameConf(HeroChooseFrame, "HeroChoose"));
        Dict.Add(HeroEvolveConformFrame, new GUIFrameConf(HeroEvolveConformFrame, "HeroEvolveConform"));
        Dict.Add(HeroInformationFrame, new GUIFrameConf(HeroInformationFrame, "HeroInformation"));
        Dict.Add(HeroInheritFrame, new GUIFrameConf(HeroInheritFrame, "HeroInherit"));
        Dict.Add(HeroListFrame, new GUIFrameConf(HeroListFrame, "HeroList"));
        Dict.Add(HeroScienceUpgradeFrame, new GUIFrameConf(HeroScienceUpgradeFrame, "HeroScienceUpgrade"));
        Dict.Add(HeroSkillDescriptionFrame, new GUIFrameConf(HeroSkillDescriptionFrame, "HeroSkillDescription"));
        Dict.Add(HeroSkillManageFrame, new GUIFrameConf(HeroSkillManageFrame, "HeroSkillManage"));
        Dict.Add(HeroSoulListFrame, new GUIFrameConf(HeroSoulListFrame, "HeroSoulList"));
        Dict.Add(HeroToBattleFrame, new GUIFrameConf(HeroToBattleFrame, "HeroToBattle"));
        Dict.Add(InstanceMapFrame, new GUIFrameConf(InstanceMapFrame, "InstanceMap"));
        Dict.Add(ItemConfirmFrame, new GUIFrameConf(ItemConfirmFrame, "ItemConfirm"));
        Dict.Add(ItemInteractionUIFrame, new GUIFrameConf(ItemInteractionUIFrame, "ItemInteractionUI"));
        Dict.Add(JJCRankUpFrame, new GUIFrameConf(JJCRankUpFrame, "JJCRankUp"));
        Dict.Add(LanguageSelectionFrame, new GUIFrameConf(LanguageSelectionFrame, "LanguageSelection"));
        Dict.Add(LoadingFrame, new GUIFrameConf(LoadingFrame, "Loading"));
        Dict.Add(LoginedAccountListFrame, new GUIFrameConf(LoginedAccountListFrame, "LoginedAccountList"));
        Dict.Add(LootFrame, new GUIFrameConf(LootFrame, "Loot"));
        Dict.Add(LootListFrame, new GUIFrameConf(LootListFrame, "LootList"));
        Dict.Add(LootSweepFrame, new GUIFrameConf(LootSweepFrame, "LootSweep"));
        Dict.Add(MailComposeFrame, new GUIFrameConf(MailComposeFrame, "MailCompose"));
        Dict.Add(MailUIFrame, new GUIFrameConf(MailUIFrame, "MailUI"));
        Dict.Add(MainUIFrame, new GUIFrameConf(MainUIFrame, "MainUI"));
        Dict.Add(MasterDetailFrame, new GUIFrameConf(MasterDetailFrame, "MasterDetail"));
        Dict.Add(MessageBoxFrame, new GUIFrameConf(MessageBoxFrame, "MessageBox"));
        Dict.Add(MonthCardFrame, new GUIFrameConf(MonthCardFrame, "MonthCard"));
        Dict.Add(MoviePlayerFrame, new GUIFrameConf(MoviePlayerFrame, "MoviePlayer"));
        Dict.Add(MysteryShopFrame, new GUIFrameConf(MysteryShopFrame, "MysteryShop"));
        Dict.Add(NetWaitUIFrame, new GUIFrameConf(NetWaitUIFrame, "NetWaitUI"));
        Dict.Add(NewFeatureFrame, new GUIFrameConf(NewFeatureFrame, "NewFeature"));
        Dict.Add(PlayerInfoFrame, new GUIFrameConf(PlayerInfoFrame, "PlayerInfo"));
        Dict.Add(PlayerInteractionFrame, new GUIFrameConf(PlayerInteractionFrame, "PlayerInteraction"));
        Dict.Add(PlayerMailContentFrame, new GUIFrameConf(PlayerMailContentFrame, "PlayerMailContent"));
        Dict.Add(PlayerUpgradeFrame, new GUIFrameConf(PlayerUpgradeFrame, "PlayerUpgrade"));
        Dict.Add(QuickLoginFrame, new GUIFrameConf(QuickLoginFrame, "QuickLogin"));
        Dict.Add(RankActivityRewardUIFrame, new GUIFrameConf(RankActivityRewardUIFrame, "RankActivityRewardUI"));
        Dict.Add(ReceiveRewardFrame, new GUIFrameConf(ReceiveRewardFrame, "ReceiveReward"));
        Dict.Add(RecruitHeroFrame, new GUIFrameConf(RecruitHeroFrame, "RecruitHero"));
        Dict.Add(RecruitSoulFrame, new GUIFrameConf(RecruitSoulFrame, "RecruitSoul"));
        Dict.Add(RecuritPreviewFrame, new GUIFrameConf(RecuritPreviewFrame, "RecuritPreview"));
        // The key already ends in "Frame", so the type searched for is "RefineDoneFrameFrame" and
        // the prefab is "Frame/RefineDoneFrame".
        Dict.Add(RefineDoneFrameFrame, new GUIFrameConf(RefineDoneFrameFrame, "RefineDoneFrame"));
        Dict.Add(RequestListFrame, new GUIFrameConf(RequestListFrame, "RequestList"));
        Dict.Add(RuneFrame, new GUIFrameConf(RuneFrame, "Rune"));
        Dict.Add(RuneActiveFrame, new GUIFrameConf(RuneActiveFrame, "RuneActive"));
        Dict.Add(RuneChooseFrame, new GUIFrameConf(RuneChooseFrame, "RuneChoose"));
        Dict.Add(RuneInfomationFrame, new GUIFrameConf(RuneInfomationFrame, "RuneInfomation"));
        Dict.Add(ScenarioFrame, new GUIFrameConf(ScenarioFrame, "Scenario"));
        Dict.Add(ScrollShowInfoFrame, new GUIFrameConf(ScrollShowInfoFrame, "ScrollShowInfo"));
        Dict.Add(ServerNoticeFrame, new GUIFrameConf(ServerNoticeFrame, "ServerNotice"));
        Dict.Add(ServerPartyFrame, new GUIFrameConf(ServerPartyFrame, "ServerParty"));
        Dict.Add(ServerSelectFrame, new GUIFrameConf(ServerSelectFrame, "ServerSelect"));
        Dict.Add(SettingFrame, new GUIFrameConf(SettingFrame, "Setting"));
        Dict.Add(ShopFrame, new GUIFrameConf(ShopFrame, "Shop"));
        Dict.Add(ShopCountFrame, new GUIFrameConf(ShopCountFrame, "ShopCount"));
        Dict.Add(SignRewardFrame, new GUIFrameConf(SignRewardFrame, "SignReward"));
        Dict.Add(SkillActiveFrame, new GUIFrameConf(SkillActiveFrame, "SkillActive"));
        Dict.Add(SkillLevelUpFrame, new GUIFrameConf(SkillLevelUpFrame, "SkillLevelUp"));
        Dict.Add(SocialDialogFrame, new GUIFrameConf(SocialDialogFrame, "SocialDialog"));
        Dict.Add(SoldierInformationFrame, new GUIFrameConf(SoldierInformationFrame, "SoldierInformation"));
        Dict.Add(SoldierRecruitmentFrame, new GUIFrameConf(SoldierRecruitmentFrame, "SoldierRecruitment"));
        Dict.Add(SoldierUpgradeFrame, new GUIFrameConf(SoldierUpgradeFrame, "SoldierUpgrade"));
        Dict.Add(SoldierUpgradeInformationFrame, new GUIFrameConf(SoldierUpgradeInformationFrame, "SoldierUpgradeInformation"));
        Dict.Add(SpeakerTestFrame, new GUIFrameConf(SpeakerTestFrame, "SpeakerTest"));
        Dict.Add(SpeedUpBuildingFrame, new GUIFrameConf(SpeedUpBuildingFrame, "SpeedUpBuilding"));
        Dict.Add(StarChestBoardFrame, new GUIFrameConf(StarChestBoardFrame, "StarChestBoard"));
        Dict.Add(SysMailContentFrame, new GUIFrameConf(SysMailContentFrame, "SysMailContent"));
        Dict.Add(TalkFrame, new GUIFrameConf(TalkFrame, "Talk"));
        Dict.Add(TaskCompleteFrame, new GUIFrameConf(TaskCompleteFrame, "TaskComplete"));
        Dict.Add(TaskListFrame, new GUIFrameConf(TaskListFrame, "TaskList"));
        Dict.Add(TipFrame, new GUIFrameConf(TipFrame, "Tip"));
        Dict.Add(TowerChestPreviewUIFrame, new GUIFrameConf(TowerChestPreviewUIFrame, "TowerChestPreviewUI"));
        Dict.Add(TowerRaidLevelInfoFrame, new GUIFrameConf(TowerRaidLevelInfoFrame, "TowerRaidLevelInfo"));
        Dict.Add(TowerRaidUIFrame, new GUIFrameConf(TowerRaidUIFrame, "TowerRaidUI"));
        Dict.Add(TowerRankUIFrame, new GUIFrameConf(TowerRankUIFrame, "TowerRankUI"));
        Dict.Add(TowerSweepUIFrame, new GUIFrameConf(TowerSweepUIFrame, "TowerSweepUI"));
        Dict.Add(UseCountFrame, new GUIFrameConf(UseCountFrame, "UseCount"));
        Dict.Add(UserCreateFrame, new GUIFrameConf(UserCreateFrame, "UserCreate"));
        Dict.Add(VersionUpdateFrame, new GUIFrameConf(VersionUpdateFrame, "VersionUpdate"));
        Dict.Add(VipInfoFrame, new GUIFrameConf(VipInfoFrame, "VipInfo"));
        // This is the last of the 218 config entries, 100 through 317. The hand-built entries are
        // added after it.
        Dict.Add(VisitUserMainFrame, new GUIFrameConf(VisitUserMainFrame, "VisitUserMain"));

        // The hand-built entries come last. Their IDs, 1000 and up, cannot collide with the
        // 100–317 block.
        manulConstruct();
    }

    /// <summary>
    /// 有人为构建的Frame， 放在这里
    /// </summary>
    private static void manulConstruct()
    {
        // This reuses the CommonDialog prefab, "Frame/CommonDialog", with a different class,
        // NetErrorDialogFrame. It creates a second frame object, separate from the one under
        // CommonDialogFrame.
        Dict.Add(NetErrorDialogFrame, new GUIFrameConf(NetErrorDialogFrame, "CommonDialog", "NetErrorDialogFrame"));

        // CreateSP1 stores the prefab path as "CommonDialogPanel" without the "Frame/" prefix. The
        // class searched for is CommonDialogPanelFrame.
        Dict.Add(CommonDialogPanelFrame, GUIFrameConf.CreateSP1(CommonDialogPanelFrame, "CommonDialogPanel", "CommonDialogPanelFrame"));
    }

    /// <summary>
    /// Keyed by frame ID and filled only by the static constructor. Because the field is public and
    /// mutable, any added entry must use an ID not already present, or Dict.Add throws.
    /// </summary>
    public static Dictionary<int, GUIFrameConf> Dict = new Dictionary<int, GUIFrameConf>();

    /// <summary>
    /// Returns the shared frame for an ID. It returns null when the ID was never registered or when
    /// its class could not be found or created.
    /// </summary>
    public static GUIFrame GetFrame(int id)
    {
        GUIFrameConf conf = null;
        // TryGetValue avoids the exception an indexer would throw for an unknown ID. For example,
        // 999 lands in this branch.
        if (!Dict.TryGetValue(id, out conf))
        {
            // The log names the missing ID. Callers get null and must handle it.
            Logger.LogRed("Can't GetFrame id : " + id);
            return null;
        }
        // The conf either returns its cached frame or retries the type lookup. The result can
        // still be null when the class is missing.
        return conf.GetFrame();
    }

}
