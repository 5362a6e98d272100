using System.Text;
using config;
using LBE;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Wrapper of a hero's attribute detail: its name, level and stars, and the hit points, attack and ability power
/// it fights with.
/// </summary>
public class HeroAttrDetailFrameWrapper : MonoBehaviour
{
	public UILabel NameLabel;
	public UILabel AttrLabel;

	void RefreshUI(HeroAttrDetailFrame frame)
	{
		NameLabel.text = frame.Hero.GetName() + " Lv." + (frame.Hero.level + 1) + " *" + frame.Hero.upgrade;
		Warrior warrior = GameLogicUtil.CreateWarriors(new[] { frame.Hero })[0];
		StringBuilder text = new StringBuilder();
		AppendAttr(text, PBAbilityType.HP, warrior.MaxHp);
		AppendAttr(text, PBAbilityType.ATTACK, warrior.Attack);
		AppendAttr(text, PBAbilityType.AP, warrior.AbilityPower);
		AttrLabel.text = text.ToString();
	}

	static void AppendAttr(StringBuilder text, PBAbilityType type, float value)
	{
		text.AppendLine(MultilanguageMgr.GetMutiText(App.Game.ConfigureMgr.GetAttributeConf(type).nameId) + " " + (int)value);
	}
}
