using LittleEmpire2;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.GameLogic.GameEvent;

namespace Assets.Scripts.Battle
{
    /// <summary>
    /// Loads a warrior's model and texture into the resource manager, under the keys the loaders
    /// use, and sends one "CachedOneAsset" event for each of the two, found or not.
    /// </summary>
    public class CharacterCacher
    {
        public CharacterCacher(string model, string texture)
        {
            App.ResourceMgr.GetAsset(model + ".prefab", model + ".prefab", new ResListener(Cached, model), true, 1, 0);
            App.ResourceMgr.GetAsset(texture + ".png", texture + "_tex", new ResListener(Cached, texture), true, 1, 0);
        }

        private void Cached(UnityEngine.Object asset, string name)
        {
            App.Game.EventMgr.SendEvent(new NorGameEvent("CachedOneAsset"));
        }
    }
}
