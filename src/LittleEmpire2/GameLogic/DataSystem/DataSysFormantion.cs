using System;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem.Core;
using LittleEmpire2.GameLogic.LogicObjs;
using UnityEngine;
using view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// Formations the player set up on the board, kept on the device per player and slot. A
    /// layout holds four values per warrior: server id, gid, col, row.
    /// </summary>
    public class DataSysFormantion : DataSys
    {
        private const string FormationKey = "Formation_";

        private static string PrefsKey(int index)
        {
            return FormationKey + LittleEmpire2.App.Game.DataSysMgr.DataSysUser.ViewUser.userInfo.id + "_" + index;
        }

        /// <summary>
        /// Null when nothing was saved in the slot.
        /// </summary>
        public PBViewLayout LoadFormation(int index)
        {
            string saved = PlayerPrefs.GetString(PrefsKey(index));
            if (string.IsNullOrEmpty(saved))
            {
                return null;
            }
            PBViewLayout layout = new PBViewLayout();
            foreach (string s in saved.Split(','))
            {
                layout.layout.Add(long.Parse(s));
            }
            return layout;
        }

        public List<FormationElement> ParseDataToFormationList(PBViewLayout layout)
        {
            List<FormationElement> list = new List<FormationElement>();
            for (int i = 0; i + 3 < layout.layout.Count; i += 4)
            {
                FormationElement e = new FormationElement();
                e.iddata = new SelectCharacterIDs(layout.layout[i], (int)layout.layout[i + 1]);
                e.col = (int)layout.layout[i + 2];
                e.row = (int)layout.layout[i + 3];
                list.Add(e);
            }
            return list;
        }

        /// <summary>
        /// Saves the player's warriors now on the board into the slot and returns their layout,
        /// which a fight against another player sends with its request.
        /// </summary>
        public PBViewLayout SaveFormationToDisk(int index, bool forFight, Action onSaved, string name)
        {
            PBViewLayout layout = new PBViewLayout();
            foreach (LogicObj obj in LittleEmpire2.App.Game.LogicSceneMgr.GetLogicObjsByType(LogicObjType.BATTLE_CHARACTER))
            {
                CharacterDataComp comp = obj.GetComp(LogicObj.ComponentType.INFO) as CharacterDataComp;
                if (comp != null && comp.isMyArmy)
                {
                    layout.layout.Add(comp.ServerId);
                    layout.layout.Add(comp.Type);
                    layout.layout.Add((long)comp.LeftGrid);
                    layout.layout.Add((long)comp.TopGrid);
                }
            }
            PlayerPrefs.SetString(PrefsKey(index), string.Join(",", layout.layout.ConvertAll(e => e.ToString()).ToArray()));
            if (onSaved != null)
            {
                onSaved();
            }
            return layout;
        }
    }
}
