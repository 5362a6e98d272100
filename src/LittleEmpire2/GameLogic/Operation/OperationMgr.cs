using LittleEmpire2.Base.InputManager;

namespace LittleEmpire2.GameLogic.Operation
{
    /// <summary>
    /// How a scene takes the player's input: the input actions reach CaptureInputAction through
    /// the listener while it is active. The base takes none.
    /// </summary>
    public class OperationMgr
    {
        protected InputActionListener listener;

        /// <summary>
        /// Switches the listener on and off.
        /// </summary>
        public bool AcceptInput
        {
            get { return listener != null && listener.active; }
            set
            {
                if (listener != null)
                {
                    listener.active = value;
                }
            }
        }

        public virtual void Release()
        {
            if (listener != null)
            {
                App.InputMgr.ActionMgr.UnRegisterListener(listener);
            }
        }

        protected virtual void CaptureInputAction(InputAction inputAction)
        {
        }

        /// <summary>
        /// Registers for input at the operation priority, as EmbattleOperation does.
        /// </summary>
        protected void Listen()
        {
            listener = new InputActionListener();
            listener.active = true;
            listener.callBack = CaptureInputAction;
            listener.prior = InputActionPrior.INPUT_OP;
            App.InputMgr.ActionMgr.RegisterListener(listener);
        }
    }
}
