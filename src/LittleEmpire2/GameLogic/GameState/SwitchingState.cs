namespace LittleEmpire2.GameLogic.GameState
{
    using UnityEngine;

    /// <summary>
    /// Between two scenes: Enter loads the param's scene, and the first Update after the load
    /// switches on to the target state.
    /// </summary>
    public class SwitchingState : GameState
    {
        internal GameState Target;
        private GameStateParam param;

        public SwitchingState(int id) : base(id)
        {
        }

        public override void Enter(GameStateParam param)
        {
            this.param = param;
            Application.LoadLevel(param.Scene);
        }

        public override void Update()
        {
            if (!Application.isLoadingLevel)
            {
                base.Mgr.SwitchTo(this.Target.ID, this.param, false, false);
            }
        }

        /// <summary>
        /// Battle3DState calls this once its assets are cached. The loading screen it would close
        /// (GUIFrameID.LoadingFrame) has no class in this source, so no screen is open here.
        /// </summary>
        public static void CloseSwitchingManually()
        {
        }
    }
}
