namespace LittleEmpire2.Base.InputManager
{
    public class InputAction
    {
        /// <summary>
        /// One of InputActionIndex.
        /// </summary>
        public int id;
    }
}
