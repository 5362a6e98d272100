namespace Assets.Scripts.GameLogic.LogicObjs.Weapon
{
    /// <summary>
    /// The pool of the weapon objects that are not flying, which the battle empties when it ends or
    /// drops its assets. Nothing in this source makes a weapon object, so the pool stays empty and
    /// Clear has nothing to destroy.
    /// </summary>
    public class WeaponsPool
    {
        public static readonly WeaponsPool Instance = new WeaponsPool();

        public void Clear()
        {
        }
    }
}
