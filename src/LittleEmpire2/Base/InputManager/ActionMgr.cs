/*
 * Keeps the listeners sorted by prior and calls the callBack of each active one for every action
 * that InputMgr dispatches.
 */
namespace LittleEmpire2.Base.InputManager
{
    using System.Collections.Generic;

    /// <summary>
    /// Hands each input action to the active listeners, the highest prior first.
    /// </summary>
    public class ActionMgr
    {
        private List<InputActionListener> listeners = new List<InputActionListener>();

        public void RegisterListener(InputActionListener listener)
        {
            this.listeners.Add(listener);
            // Sorting is descending, so prior 5 runs before prior 1. List.Sort is not stable, so
            // listeners with equal prior may change order.
            this.listeners.Sort((a, b) => b.prior - a.prior);
        }

        public void UnRegisterListener(InputActionListener listener)
        {
            this.listeners.Remove(listener);
        }

        public void Dispatch(InputAction action)
        {
            // Iterates over a copy, so a callback can register or unregister listeners while a
            // dispatch is running.
            foreach (InputActionListener listener in this.listeners.ToArray())
            {
                if (listener.active)
                {
                    listener.callBack(action);
                }
            }
        }
    }
}
