namespace LittleEmpire2.Base.ResMgr
{
    using System;

    /// <summary>
    /// The callback of ResourceMgr.GetAsset, with the value handed back to it.
    /// </summary>
    public class ResListener
    {
        private Action<UnityEngine.Object, string> onLoaded;
        private string param;

        public ResListener(Action<UnityEngine.Object, string> onLoaded, string param)
        {
            this.onLoaded = onLoaded;
            this.param = param;
        }

        internal void Loaded(UnityEngine.Object obj)
        {
            this.onLoaded(obj, this.param);
        }
    }
}
