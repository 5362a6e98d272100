namespace LittleEmpire2.GameLogic.GameState
{
    using UnityEngine;

    /// <summary>
    /// The loading screen between two scenes: Enter shows it and loads the param's scene, and the
    /// first Update after the load switches on to the target state.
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
            // 253 is GUIFrameID.LoadingFrame.
            App.Game.GUIFrameMgr.Active(253);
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
        /// Battle3DState keeps the loading screen up until its assets are cached and then closes it
        /// itself.
        /// </summary>
        public override void Exit()
        {
            if (!(this.Target is Battle3DState))
            {
                CloseSwitchingManually();
            }
        }

        public static void CloseSwitchingManually()
        {
            App.Game.GUIFrameMgr.DeActive(253, false);
        }
    }
}
