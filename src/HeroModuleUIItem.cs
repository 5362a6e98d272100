using System;
using UnityEngine;
using LittleEmpire2;

/// <summary>
/// A hero's model shown inside a screen: loaded under a parent, handed to the caller once it is
/// there, and removed again with CleanItem.
/// </summary>
public class HeroModuleUIItem
{
	private GameObject model;

	public HeroModuleUIItem(int heroGid, int sex, Transform parent, Action<GameObject> onLoaded)
	{
		model = (GameObject)UnityEngine.Object.Instantiate(App.ResourceMgr.LoadRes(string.Format("Character/{0}_{1}", App.Game.ConfigureMgr.GetWarriorConf(heroGid).model, sex)));
		model.transform.parent = parent;
		onLoaded(model);
	}

	public static void CleanItem(HeroModuleUIItem item)
	{
		UnityEngine.Object.Destroy(item.model);
	}
}
