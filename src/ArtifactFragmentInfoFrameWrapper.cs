/*
 * Shows the details of an artifact fragment in a dialog. RefreshUI reads either the fragment being
 * viewed or a bare gid from the ArtifactFragmentInfoFrame singleton, then fills the icon, count
 * and description from config. The confirm button is shown only when no fragment is viewed, and
 * confirming passes the gid to the loot list's fragment click handler before closing the dialog.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using App = LittleEmpire2.App;

public class ArtifactFragmentInfoFrameWrapper : MonoBehaviour
{


    public UILabel Desc;
    public UILabel Num;
    public GameObject ConfirmButton;
    public GameObject NumDescObject;
    public GameObject IconItem;
    /// <summary>
    /// Set by RefreshUI and read later by CommonDialogSure, so RefreshUI must run before the
    /// confirm button can be pressed.
    /// </summary>
    private int gid;

    // Use this for initialization
    void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {



	}




    /// <summary>
    /// Passes the stored gid on only when no fragment is viewed, which is the case where RefreshUI
    /// showed the confirm button. The dialog closes in both cases.
    /// </summary>
    void CommonDialogSure()
    {
        if (ArtifactFragmentInfoFrame.Instance.ViewFragment == null)  //锁定碎片
        {
            LootListFrame.Instance.HandleFragmentClick(gid);
        }
        App.Game.GUIFrameMgr.DeActive((int)FrameId.ARTIFACT_FRAGMENT_INFO_FRAME, false);
    }

    void CloseUI()
    {
        App.Game.GUIFrameMgr.DeActive((int)FrameId.ARTIFACT_FRAGMENT_INFO_FRAME, false);
    }

    /// <summary>
    /// The two branches are exclusive: a viewed fragment shows its count and hides the confirm
    /// button, while a bare gid clears the count and shows the button.
    /// </summary>
    public void RefreshUI()
    {
        if (ArtifactFragmentInfoFrame.Instance.ViewFragment != null)
        {
            gid = ArtifactFragmentInfoFrame.Instance.ViewFragment.gid;
            Num.text = ArtifactFragmentInfoFrame.Instance.ViewFragment.count.ToString();
            ConfirmButton.SetActive(false);
            NumDescObject.SetActive(true);
        }
        else
        {
            gid = ArtifactFragmentInfoFrame.Instance.Gid;
            Num.text = string.Empty;
            ConfirmButton.SetActive(true);
            NumDescObject.SetActive(false);
        }

        IconItem.GetComponent<LotteryItem>().RefreshItemByGid(gid,0,0,-1);
        config.PBArtifactFragmentConf conf = App.Game.ConfigureMgr.GetArtifactFragmentConf(gid);
        Desc.text = MultilanguageMgr.GetMutiText(conf.desc);
    }

    /// <summary>
    /// Runs before Start. When the data component is present, its enabled flag and references
    /// replace the ones set on this component.
    /// </summary>
    private void Awake()
    {
        XDataArtifactFragmentInfoFrameWrapper data = GetComponent<XDataArtifactFragmentInfoFrameWrapper>();
        if(data != null)
        {
            enabled = data.enabled;
            Desc = data.Desc;
            Num = data.Num;
            ConfirmButton = data.ConfirmButton;
            NumDescObject = data.NumDescObject;
            IconItem = data.IconItem;
        }
    }
}
