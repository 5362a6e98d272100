/*
 * Base class for game states: it holds the state's ID and its manager, and defines empty lifecycle
 * hooks that subclasses override as needed. It does not derive from a Unity component, so
 * coroutines are started on App.Main instead.
 */
namespace LittleEmpire2.GameLogic.GameState
{
    using System.Collections;
    using UnityEngine;

    public abstract class GameState
    {
        private int id;
        private GameStateMgr mgr;

        public GameState(int id)
        {
            this.id = id;
        }

        public virtual void Enter(GameStateParam param)
        {
        }

        public virtual void Exit()
        {
        }

        public virtual void OnGUI()
        {
        }

        public virtual void Release()
        {
        }

        /// <summary>
        /// Internal so that only code in this assembly, such as the manager, links a state to its
        /// manager.
        /// </summary>
        internal void SetMgr(GameStateMgr gsm)
        {
            this.mgr = gsm;
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return App.Main.StartCoroutine(routine);
        }

        public virtual void Update()
        {
        }

        public int ID
        {
            get
            {
                return this.id;
            }
        }

        public GameStateMgr Mgr
        {
            get
            {
                return this.mgr;
            }
        }

        /// <summary>
        /// Defaults to true; a subclass overrides it to report that no scene switch is needed.
        /// </summary>
        public virtual bool NeedSwitchingScene
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Holds the same value 8 as GameStateID.ST_BATTLE3D.
        /// </summary>
        public static class StateId
        {
            public const int eBattle3D = 8;
        }
    }
}
