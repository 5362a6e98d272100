using UnityEngine;
using config;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.UI.Extension;

/// <summary>
/// One artifact that the shown artifact goes into: its icon and name.
/// </summary>
public class ArtifactComposeEffectItem : MonoBehaviour
{
	public UISprite Icon;
	public UILabel NameLabel;

	void Awake()
	{
		XDataArtifactComposeEffectItem data = GetComponent<XDataArtifactComposeEffectItem>();
		if (data != null)
		{
			enabled = data.enabled;
			Icon = data.Icon;
			NameLabel = data.NameLabel;
		}
	}

	public void SetData(PBHeroArtifactConf conf)
	{
		Icon.SetSpriteNameByGlobalType((GlobalType)conf.gid);
		NameLabel.text = MultilanguageMgr.GetMutiText(conf.nameId);
	}
}
