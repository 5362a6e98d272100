namespace LittleEmpire2.GameLogic.GameState
{
    using LittleEmpire2.GameLogic.GameState.AdventureState;
    using System.Collections.Generic;

    /// <summary>
    /// Holds one instance of every state, keyed by its GameStateID, and runs the active one. A
    /// switch to a state whose param names a scene goes through SwitchingState, which loads the
    /// scene first.
    /// </summary>
    public class GameStateMgr
    {
        private Dictionary<int, GameState> states = new Dictionary<int, GameState>();
        private GameState activeState;

        public GameStateMgr()
        {
            this.Add(new LoginState(3));
            this.Add(new BuildingState(4));
            this.Add(new BattleState(5));
            this.Add(new ViewOtherState(6));
            this.Add(new NewBattleState(7));
            this.Add(new Battle3DState(8));
            this.Add(new BundleDownLoadState(9));
            this.Add(new AdventureChapterState(11));
            this.Add(new SwitchingState(12));
            this.Add(new HomeState(13));
            this.Add(new UISandboxState(0x3e8));
        }

        private void Add(GameState state)
        {
            state.SetMgr(this);
            this.states.Add(state.ID, state);
        }

        public GameState ActiveState
        {
            get
            {
                return this.activeState;
            }
        }

        public GameState GetState(int id)
        {
            GameState state;
            this.states.TryGetValue(id, out state);
            return state;
        }

        /// <summary>
        /// reEnter on the active state keeps the scene: the battle state gets its soft exit
        /// (ExitVirtual) instead of Exit, then Enter again with the new param.
        /// </summary>
        public void SwitchTo(int id, GameStateParam param, bool switchScene = true, bool reEnter = false)
        {
            GameState state = this.GetState(id);
            if (reEnter && (state == this.activeState))
            {
                Battle3DState battle = state as Battle3DState;
                if (battle != null)
                {
                    battle.ExitVirtual(param);
                }
                state.Enter(param);
                return;
            }
            if (this.activeState != null)
            {
                this.activeState.Exit();
            }
            if ((switchScene && (param != null)) && ((param.Scene != null) && state.NeedSwitchingScene))
            {
                SwitchingState switching = this.GetState(12) as SwitchingState;
                switching.Target = state;
                state = switching;
            }
            this.activeState = state;
            state.Enter(param);
        }

        public void Update()
        {
            if (this.activeState != null)
            {
                this.activeState.Update();
            }
        }

        public void OnGUI()
        {
            if (this.activeState != null)
            {
                this.activeState.OnGUI();
            }
        }
    }
}
