/*
 * Sets a UISprite's tint for gray, flash and normal states, and picks an atlas and sprite name for
 * a GlobalType. SetSpriteNameByGlobalType tests the type against a chain of kind checks and
 * fetches that kind's config through Game.ConfigureMgr. It then copies the config's icon into the
 * sprite, along with the UIUtils atlas used for that kind. Fragments and hero souls go through a
 * second config to reach the equipment, gem or hero they point to. Nothing is kept between calls;
 * each call writes straight into the sprite passed in.
 */
using UnityEngine;
using config;
using plugin;

using static LittleEmpire2.App;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.Effect;
using LittleEmpire2.GameLogic.Battle;
using LittleEmpire2.GameLogic.UI.View;

namespace LittleEmpire2.GameLogic.UI.Extension
{
    /// <summary>
    /// Extension helpers for tinting sprites and choosing the icon atlas and sprite for a
    /// GlobalType.
    /// </summary>
    public static class UISpriteExtension
    {
        /// <summary>
        /// Gray is shown as a black tint, so a sprite whose colour is set to black for any other
        /// reason also counts as gray.
        /// </summary>
        public static bool IsSpriteInGray(this UISprite sprite)
        {
            // Unity's Color equality compares all four channels, alpha included, so a black tint
            // with reduced alpha does not count as gray.
            return sprite.color == Color.black;
        }

        /// <summary>
        /// Turning gray off sets white rather than restoring the earlier colour, so any custom tint
        /// the sprite had before is lost.
        /// </summary>
        public static void SetSpriteInGray(this UISprite sprite, bool enable) 
        {
            if (enable)
            {
                sprite.color = Color.black;
            }
            else
            {
                sprite.color = Color.white;
            }
        }

        /// <summary>
        /// Flash and gray share the same colour field, so each overrides the other: turning flash
        /// off also clears gray, and IsSpriteInGray returns false while the sprite is red.
        /// </summary>
        public static void SetSpriteInFlash(this UISprite sprite, bool enable)
        {
            if (enable){
                sprite.color = Color.red;
            }else{
                sprite.color = Color.white;
            }
        }

        /// <summary>
        /// SetDirty makes the widget rebuild at once with the new sprite.
        /// </summary>
        public static void SetSpriteName(this UISprite sprite, string name)
        {
            // Only the name changes and the atlas is kept, so the name must exist in the sprite's
            // current atlas.
            sprite.spriteName = name;
            sprite.SetDirty();
        }

        /// <summary>
        /// Each kind of type looks up its own config and picks its own atlas; when the config is
        /// missing, a warning is logged and the sprite is left as it was.
        /// </summary>
        public static void SetSpriteNameByGlobalType(this UISprite sprite, GlobalType type)
        {
            // The order of the checks matters: a type is handled by the first branch whose test it
            // passes.
            if (type.IsEquip())
            {
                // The GlobalType value cast to int is the config id in every lookup below, for
                // example GetEquipConf((int)type).
                var equipConf = Game.ConfigureMgr.GetEquipConf((int)type);
                if (equipConf != null)
                {
                    // Atlas and name are written together only on success; when the config is
                    // missing, the sprite keeps both its old atlas and its old name.
                    sprite.atlas = UIUtils.IconAtlas;
                    sprite.spriteName = equipConf.icon;
                }
                else
                {
                    Logger.LogWarning("Failed to load config of type: " + (int)type);
                }
            }
            else if (type.IsEquipFragment())
            {
                // A fragment shows the icon of the equipment it belongs to, looked up through
                // equipGid.
                var equipFragmentConf = Game.ConfigureMgr.GetEquipFragmentConf((int)type);
                // The equipment config is fetched only when the fragment config was found, and the
                // result is drawn from IconAtlas, the same atlas as the equipment itself.
                var equipConf = equipFragmentConf != null ? Game.ConfigureMgr.GetEquipConf(equipFragmentConf.equipGid) : null;
                if (equipFragmentConf != null)
                {
                    sprite.atlas = UIUtils.IconAtlas;
                    sprite.spriteName = equipConf.icon;
                }
                else
                {
                    Logger.LogWarning("Failed to load config of equip type: " + (int)type);
                }

            }
            else if (type.IsArtifact())
            {
                var artifactConf = Game.ConfigureMgr.GetArtifactConf((int)type);
                if (artifactConf != null)
                {
                    // Artifacts, artifact fragments and scrolls all draw from ArtifactAtlas.
                    sprite.atlas = UIUtils.ArtifactAtlas;
                    sprite.spriteName = artifactConf.icon;
                }
                else
                {
                    Logger.LogWarning("Failed to load config of artifact type: " + (int)type);
                }
            }
            else if (type.IsSkill())
            {
                var skillConf = Game.ConfigureMgr.GetSkillConf((int)type);
                if (skillConf != null)
                {
                    sprite.atlas = UIUtils.SkillAtlas;
                    sprite.spriteName = skillConf.icon;
                }
                else
                {
                    Logger.LogWarning("Failed to load config of skill type: " + (int)type);
                }
            }
            else if (type.IsArtifactFragment())
            {
                // Unlike equipment and gem fragments, an artifact fragment uses the icon from its
                // own config rather than that of its parent artifact.
                var fragmentConf = Game.ConfigureMgr.GetArtifactFragmentConf((int)type);
                if (fragmentConf != null)
                {
                    sprite.atlas = UIUtils.ArtifactAtlas;
                    sprite.spriteName = fragmentConf.icon;
                }
                else
                {
                    Logger.LogWarning("Failed to load config of artifactFragment type: " + (int)type);
                }
            }
            else if (type.IsItem())
            {
                var itemConf = Game.ConfigureMgr.GetItemConf((int)type);
                if (itemConf != null)
                {
                    // Items are the only kind that use ItemAtlas.
                    sprite.atlas = UIUtils.ItemAtlas;
                    sprite.spriteName = itemConf.icon;
                }
                else
                {
                    Logger.LogWarning("Failed to load config of item type: " + (int)type);
                }
            }
            else if (type.IsGem())
            {
                var gemConf = Game.ConfigureMgr.GetGemConf((int)type);
                if (gemConf != null)
                {
                    sprite.atlas = UIUtils.IconAtlas;
                    sprite.spriteName = gemConf.icon;
                }
                else
                {
                    Logger.LogWarning("Failed to load config of gem type: " + (int)type);
                }
            }
            else if (type.IsGemFragment())
            {
                // A gem fragment shows the icon of its gem, looked up through gemGid.
                var gemFragConf = Game.ConfigureMgr.GetGemFragmentConf((int)type);
                // As with equipment fragments, the gem config is looked up by gemGid only after
                // the fragment config is found, and the icon comes from IconAtlas.
                var gemConf = gemFragConf != null ? Game.ConfigureMgr.GetGemConf(gemFragConf.gemGid) : null;
                if (gemFragConf != null)
                {
                    sprite.atlas = UIUtils.IconAtlas;
                    sprite.spriteName = gemConf.icon;
                }
                else
                {
                    Logger.LogWarning("Failed to load config of gemFragment type: " + (int)type);
                }
            }
            else if (type.IsScroll())
            {
                var scrollConf = Game.ConfigureMgr.GetScrollConf((int)type);
                if (scrollConf != null)
                {
                    // A scroll takes its icon from its own config but shares ArtifactAtlas with
                    // artifacts.
                    sprite.atlas = UIUtils.ArtifactAtlas;
                    sprite.spriteName = scrollConf.icon;
                }
                else
                {
                    Logger.LogWarning("Failed to load config of scroll type: " + (int)type);
                }
            }
            else if (type.IsPlayerProp())
            {
                // Player resources use fixed sprite names, and every one lives in the common atlas
                // except gem dust.
                sprite.atlas = UIUtils.UICommonAtlas;
                // For example, Gold gives "ui_common_icon_money" in the common atlas assigned just
                // above.
                if (type == GlobalType.Gold)
                {
                    sprite.spriteName = "ui_common_icon_money";
                }
                else if (type == GlobalType.Mojo || type == GlobalType.BindMojo)
                {
                    // Mojo and BindMojo map to the same icon, so the two cannot be told apart by
                    // this sprite.
                    sprite.spriteName = "ui_common_icon_mojo";
                }
                else if (type == GlobalType.ArenaScore)
                {
                    sprite.spriteName = "ui_common_icon_pvp_medal";
                }
                else if (type == GlobalType.CrusadeCoin)
                {
                    sprite.spriteName = "ui_common_icon_expedition";
                }
                else if (type == GlobalType.GemDust)
                {
                    // This replaces the common atlas assigned before the checks, because the gem
                    // dust sprite is found in IconAtlas.
                    sprite.atlas = UIUtils.IconAtlas;
                    sprite.spriteName = "icon_item_16";
                }
                else if (type == GlobalType.HeroMedal)
                {
                    sprite.spriteName = "ui_common_icon_hero_medal";
                }
                else if (type == GlobalType.PlayerXP)
                {
                    sprite.atlas = UIUtils.UICommonAtlas;
                    sprite.spriteName = "ui_common_icon_star_jianyan1";
                }
                else if (type == GlobalType.Stamina)
                {
                    sprite.atlas = UIUtils.UICommonAtlas;
                    sprite.spriteName = "ui_common_icon_hp";
                }
                else
                {
                    // An unknown player resource still switches the atlas to the common one but
                    // keeps the old sprite name.
                    Logger.Log("Unknown player-prop type GID: " + (int)type);
                }
            }
            else if (type.IsHero() && UIUtils.HeadAtlas != null)
            {
                // The atlas is switched before the config lookup, so a hero id with no config
                // still moves the sprite to HeadAtlas while keeping its old name.
                sprite.atlas = UIUtils.HeadAtlas;
                var heroConf = Game.ConfigureMgr.GetWarriorConf((int)type);
                if (heroConf != null)
                {
                    // The main character's head depends on the viewed user's sex, not on the
                    // config icon.
                    if (heroConf.IsMainCharacter())
                    {
                        // ViewUser's sex is read, so the main character's head follows the profile
                        // being viewed, which need not be the local player's.
                        sprite.spriteName = UIUtils.GetUserHeroIconName(Game.DataSysMgr.DataSysUser.ViewUser.userInfo.sex);
                    }
                    else
                    {
                        sprite.spriteName = heroConf.icon;
                    }
                }
                else
                {
                    Logger.Log("Unknown hero type GID: " + (int)type);
                }
            }
            else if (type.IsHeroSoul() && UIUtils.HeadAtlas != null)
            {
                // A soul shows the head of the hero it recruits.
                var soulConf = Game.ConfigureMgr.GetSoulConf((int)type);
                if (soulConf != null)
                {
                    // The soul's recruitHeroId is the warrior config id, and it goes through the
                    // same main-character check as a hero type.
                    var heroConf = Game.ConfigureMgr.GetWarriorConf(soulConf.recruitHeroId);
                    if (heroConf != null)
                    {
                        // In this branch the atlas is set only after both configs are found, so a
                        // failed lookup leaves the sprite completely unchanged.
                        sprite.atlas = UIUtils.HeadAtlas;
                        if (heroConf.IsMainCharacter())
                        {
                            sprite.spriteName = UIUtils.GetUserHeroIconName(Game.DataSysMgr.DataSysUser.ViewUser.userInfo.sex);
                        }
                        else
                        {
                            sprite.spriteName = heroConf.icon;
                        }
                    }
                    else
                    {
                        // The log shows the recruited hero id rather than the soul's own GID,
                        // which points at the config entry that was missing.
                        Logger.Log("Hero of soul config not found: " + soulConf.recruitHeroId);
                    }
                }
                else
                {
                    Logger.Log("Soul conf not found: " + (int)type);
                }
            }
            else
            {
                // Hero and hero soul types also end up here when UIUtils.HeadAtlas is null,
                // because both of those branches require it, so they are logged as unknown types.
                Logger.Log("Unknown type GID: " + (int)type);
            }
        }
    }
}
