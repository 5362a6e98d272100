/*
 * Plain holder of one int and two strings: leftRight, HeroIcon and SkillName.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.DataSystem;

public class SkillNameData
{
    public int leftRight;
    public string HeroIcon;
    public string SkillName;
}
