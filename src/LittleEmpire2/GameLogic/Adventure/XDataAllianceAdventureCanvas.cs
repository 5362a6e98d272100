/*
 * Unity components that each register their own GameObject with the CodeUpdateManager singleton as
 * soon as they wake. Apart from that call they only hold references to widgets, transforms,
 * materials and tuning values that are set in the Unity inspector. The register call always runs
 * in Awake, before the empty Start, and the key is the class name from GetType().Name.
 * XDataAdventureLevelCanvas also publishes itself through a static field when it is constructed.
 * XDataLevelEdge runs in edit mode as well, and defines its own equality operators.
 */
using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// Holds an island-button component and a level-button component, each of a type defined below,
/// along with separate parent transforms for each kind; nothing in this class creates or parents
/// them.
/// </summary>
public class XDataAllianceAdventureCanvas : MonoBehaviour
{
    public XDataAllianceAdventureIslandButton IslandButton;

    public XDataAllianceAdventureLevelButton LevelButton;

    public Transform IslandButtonParent;

    public Transform LevelButtonParent;

    public Camera uiCamera;

    /// <summary>
    /// Unity calls Awake once, when the GameObject first becomes active and before Start. Because
    /// the key comes from GetType().Name, renaming the class changes the key CodeUpdateManager
    /// receives, and a subclass would register under its own name rather than this one.
    /// </summary>
    void Awake()
    {
        // This call is the same in every class here. Only the short type name is passed, with no
        // namespace, so two classes with the same name in different namespaces would hand over the
        // same key.
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
    // Use this for initialization
    void Start ()
    {
		
	}
}
public class XDataAllianceAdventureIslandButton : MonoBehaviour
{
    public UILabel TitleLabel;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
    // Use this for initialization
    void Start ()
    {
		
	}
}
public class XDataAllianceAdventureLevelButton : MonoBehaviour
{
    public UILabel LevelTitle;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
    // Use this for initialization
    void Start ()
    {
		
	}
}
/// <summary>
/// Has no fields; its only effect is to register its GameObject under its class name.
/// XDataLookPoint and XDataMovePoint below do the same.
/// </summary>
public class XDataGameBoardPiece : MonoBehaviour
{
    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
    // Use this for initialization
    void Start ()
    {
		
	}
}
public class XDataLookPoint : MonoBehaviour
{
    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
    // Use this for initialization
    void Start ()
    {
		
	}
}
public class XDataMovePoint : MonoBehaviour
{
    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
    // Use this for initialization
    void Start ()
    {
		
	}
}
public class XDataUIRotater : MonoBehaviour
{
    /// <summary>
    /// These initializers are only defaults. Once the component is saved in a scene or prefab, the
    /// serialized inspector values replace them when it loads.
    /// </summary>
    public Vector3 Axis = Vector3.forward;

    public float Speed = 100.0f;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
    // Use this for initialization
    void Start ()
    {
		
	}
}
public class XDataloadingController : MonoBehaviour
{
    public GameObject Sprite;

    public GameObject Progress;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
    // Use this for initialization
    void Start ()
    {
		
	}
}

/// <summary>
/// Holds only references. Several pairs, such as LockedObj and OpenObj, or IndicatorObj and
/// EliteIndicatorObj, are separate objects, and nothing in this class switches between them.
/// </summary>
public class XDataAdventureChapterButton : MonoBehaviour
{
    public GameObject LockedObj;

    public GameObject OpenObj;

    public GameObject IndicatorObj;

    public GameObject EliteIndicatorObj;

    public UILabel StarLabel;

    public UILabel NameLabel;

    public UISprite StarSprite;

    public UISprite FrameSprite;

    public UISprite LockSprite;

    public UISprite EliteAvatar;

    public UILabel LockedLabel;

    public GameObject ChestIndicator;

    public GameObject RankingGroupObj;

    public GameObject EliteGroupObj;

    public UILabel LockLabel;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
    // Use this for initialization
    void Start ()
    {
		
	}
}
namespace LittleEmpire2.GameLogic.Adventure
{
    /// <summary>
    /// Although this class sits in a namespace, its registration key is still the bare class name,
    /// because GetType().Name leaves the namespace out.
    /// </summary>
    public class XDataAdventureChapterCloseBtn : MonoBehaviour
    {
        void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
        // Use this for initialization
        void Start ()
        {
		
	    }
    }
}
public class XDataAdventureChestInfoBoard : MonoBehaviour
{
    public UILabel EarnedStarLabel;

    public UILabel TotalStarLabel;

    /// <summary>
    /// GlowObjs, ChestIcons and StarCountLabels are filled separately in the inspector. Nothing
    /// here ties their lengths together, so code that indexes them in parallel has to handle arrays
    /// of different lengths.
    /// </summary>
    public GameObject[] GlowObjs;

    public UISprite[] ChestIcons;

    public UILabel[] StarCountLabels;

    public UISprite StarProgressBar;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }

    public void OnChestButton()
    {

    }

    // Use this for initialization
    void Start ()
    {
		
	}
}
public class XDataAdventureHost : MonoBehaviour
{
    public Transform WorldTransform;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
    // Use this for initialization
    void Start ()
    {
		
	}
}
public class XDataAdventureLevelButton : MonoBehaviour
{
    public UILabel LevelLabel;

    public UISprite AvatarSprite;

    public UISprite FrameSprite;

    public UISprite BackgroundSprite;

    public GameObject LockObj;

    public GameObject IndicatorEffectObj;

    public GameObject NormalLevelGroup;

    public GameObject NonBossGlowObj;

    public UITweener NonBossLevelTweener;

    public UISprite[] Stars;

    public GameObject StarGroupObj;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
    // Use this for initialization
    void Start ()
    {
		
	}
}
public class XDataAdventureLevelCanvas : MonoBehaviour
{
    /// <summary>
    /// A static field, so it is shared by all instances. It points at whichever instance's
    /// constructor ran last, and nothing here clears it when that instance is destroyed.
    /// </summary>
    public static XDataAdventureLevelCanvas XDataActiveCanvas;

    public XDataAdventureLevelButton LevelButton;

    public UILabel ChapterTitleLabel;

    public GameObject LevelEdgeGroup;

    public LineRenderer LevelEdgeRenderer;

    public LineRenderer UnpassedLevelEdgeRenderer;

    /// <summary>
    /// Unity runs a MonoBehaviour's constructor when it creates the component, before Awake, so the
    /// static field is set even before this instance registers itself.
    /// </summary>
    public XDataAdventureLevelCanvas()
    {
        // If a second level canvas is created, this line overwrites the reference to the first
        // one.
        XDataActiveCanvas = this;
    }

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
    // Use this for initialization
    void Start ()
    {
		
	}
}
namespace LittleEmpire2.GameLogic.Adventure
{
    public class XDataAdventureLevelCloseBtn : MonoBehaviour
    {
        void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
        // Use this for initialization
        void Start ()
        {
		
	    }
    }
}
public class XDataAdventureListItem : MonoBehaviour
{
    public UILabel TitleLabel;

    public UILabel OpenLevelLabel;

    public UILabel DifficultLabel;

    public UISprite BossIcon;

    public UISprite BossFrame;

    public UISprite BossBg;

    public UIButton GoFightButton;

    public GameObject LockGroupObj;

    public GameObject UnopenLabelObj;

    public GameObject[] BackgroundObjs;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
public class XDataAdventureMenuButton : MonoBehaviour
{
    public Transform ButtonGroup;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
    // Use this for initialization
    void Start ()
    {
		
	}
}
public class XDataAdventureSweepRewardItem : MonoBehaviour
{
    public XDataItemIcon RewardIcon;

    public XDataItemFrame FrameSprite;

    public XDataItemBackground BackgroundSprite;

    public UILabel RewardLabel;

    public GameObject SoulIndicatorObj;

    public GameObject EquipFragmentIndicatorObj;

    public GameObject ArtifactIndicatorObj;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
    // Use this for initialization
    void Start ()
    {
		
	}
}
public class XDataAdventureSweepRound : MonoBehaviour
{
    /// <summary>
    /// These are const, so their values are compiled into every place that reads them. Changing
    /// them only takes effect after that code is recompiled too.
    /// </summary>
    public const float HeaderHeight = 100f;

    public const float BottomBackgroundOffset = 120f;

    public UILabel TitleLabel;

    public UILabel EXLabel;

    public UILabel PlayerEXLabel;

    public UILabel GoldLabel;

    public GameObject RewardItemObj;

    public UIGrid Grid;

    public Transform BottomBackgroundTrans;

    public UITweener HeaderTweener;

    public GameObject NoRewardIndicatorObj;

    public GameObject GotReward;

    public UILabel ItemName;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
}
public class XDataAdventureUI : MonoBehaviour
{
    public GameObject NewMailIndicator;

    public GameObject NewTaskIndicator;

    public GameObject EliteBattleIndicator;

    public GameObject NewDailyTaskIndicator;

    public GameObject BagIndicator;

    public GameObject HeroFormationIndicator;

    public GameObject SwitchingMaskObj;

    public UIButton ModeButton;

    public GameObject ModeButtonEffectObj;

    public UILabel ModeLabel;

    public UILabel EliteChallengeCountLabel;

    public GameObject ChestMaskObj;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
    // Use this for initialization
    void Start ()
    {
		
	}
}
namespace LittleEmpire2.GameLogic.Adventure
{
    public class XDataChapterContainer : MonoBehaviour
    {
        public UISprite[] ChapterSprites;

        public GameObject LevelMapCloseObj;

        public GameObject ModeButtonObj;

        public GameObject ChapterMapCloseObj;

        public GameObject ChestInfoBoard;

        public GameObject ChapterButtonSet;

        public GameObject LevelMaskObj;

        public GameObject SkyModelObj;

        public GameObject EarthObj;

        public Material[] ColorDiffuseMaterials;

        public Material[] DiffuseMaterials;

        public Material CloudMaterial;

        public Material WaterMaterial;

        void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
        // Use this for initialization
        void Start ()
        {
		
	    }
    }
}
namespace LittleEmpire2.GameLogic.Adventure
{
    public class XDataChapterModelButtons : MonoBehaviour
    {
        public Transform[] ChapterTitleAnchors;

        /// <summary>
        /// Unity can serialize a List&lt;Transform&gt;, so this list can be filled in the
        /// inspector. The initializer makes sure it is empty rather than null if nothing is
        /// assigned.
        /// </summary>
        public List<Transform> CameraAnchors = new List<Transform>();

        /// <summary>
        /// Unity's serializer does not handle nested lists, so the inspector cannot fill this field
        /// and nothing is saved in it. It starts as an empty outer list, and any contents have to
        /// be added at runtime.
        /// </summary>
        public List<List<Transform>> LevelAnchors = new List<List<Transform>>();

        public UISprite[] ChapterTitles;

        public GameObject ChapterButtonObj;

        public GameObject LevelButtonObj;

        public Transform ChapterButtonSetTrans;

        public UILabel LevelLabel;

        public UILabel EXLabel;

        public UISprite EXProgress;

        public int EXProgressFullLength;

        public UILabel StaminaLabel;

        public UISprite StaminaProgress;

        public int StaminaProgressFullLength;

        public float ButtonAlphaThreshold;

        public float ButtonAlphaRegressionRate;

        [HideInInspector]
        public readonly float[] CameraFields = {30f, 40f, 40f, 40f, 40f, 60f, 30f, 30f, 30f, 60f, 30f, 30f, 30f, 40f, 30f, 60f, 75f, 75f, 65f, 60f, 75f, 60f, 70f, 50f, 50f, 50f, 40f, 60f, 60f, 60f, 60f, 75f, 70f, 65f, 50f};

        void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
        // Use this for initialization
        void Start ()
        {
            
	    }
    }
}
public class XDataChestRewardItem : MonoBehaviour
{
    public UILabel NameLabel;

    public UILabel CountLabel;

    public XDataItemIcon ItemIcon;

    public XDataItemFrame RewardFrame;

    public XDataItemBackground RewardBackground;

    public UISprite IconDecoration;

    public GameObject SoulIndicatorObj;

    public GameObject EquipIndicatorObj;

    public GameObject ArtIndicatorObj;

    void Awake()
    {
        SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
    }
    // Use this for initialization
    void Start ()
    {
		
	}
}
namespace LittleEmpire2.GameLogic.Adventure.XDataControlPoint
{
    /// <summary>
    /// The class has the same name as the namespace around it. Code that only imports
    /// LittleEmpire2.GameLogic.Adventure and writes XDataControlPoint gets the namespace, not this
    /// type, so it must qualify the name fully or import the inner namespace.
    /// </summary>
    public class XDataControlPoint : MonoBehaviour
    {
        void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
        // Use this for initialization
        void Start ()
        {
		
	    }
    }
}
namespace LittleEmpire2.GameLogic.Adventure
{
    /// <summary>
    /// ExecuteInEditMode makes Awake run in the editor as well, so this component registers with
    /// CodeUpdateManager outside Play mode too.
    /// </summary>
    [ExecuteInEditMode]
    public class XDataLevelEdge : MonoBehaviour
    {
        [SerializeField]
        public XDataLevelNode nodeMin;

        [SerializeField]
        public XDataLevelNode nodeMax;

        public Transform controlPoint0;

        public Transform controlPoint1;

        /// <summary>
        /// These two values and SolidLine are defaults that the inspector can override per edge.
        /// This class itself does not read them.
        /// </summary>
        public float MinVisibleT = 0.1f;

        public float MaxVisibleT = 0.9f;

        public bool SolidLine;

        void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
        // Use this for initialization
        void Start ()
        {
		
	    }
        /// <summary>
        /// Defined as the negation of ==, so the two operators can never disagree.
        /// </summary>
        public static bool operator !=(XDataLevelEdge lhs, XDataLevelEdge rhs)
        {
            return !(lhs == rhs);
        }
        /// <summary>
        /// When both operands are typed as XDataLevelEdge, this operator is used in place of
        /// UnityEngine.Object's own ==. Two nulls compare equal and a null compared with a non-null
        /// compares unequal. Any other pair is decided by lhs.Equals(rhs).
        /// </summary>
        public static bool operator ==(XDataLevelEdge lhs, XDataLevelEdge rhs)
        {
            // ReferenceEquals is used instead of == so the null test does not call this operator
            // again and recurse without end.
            if (object.ReferenceEquals(lhs, null))
                return object.ReferenceEquals(rhs, null);
            // Here lhs is known to be non-null, so calling Equals on it cannot throw a
            // NullReferenceException; a null rhs is simply passed on to Equals.
            return lhs.Equals(rhs);
        }
    }
}
