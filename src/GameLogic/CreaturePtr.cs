namespace GameLogic
{
    /// <summary>
    /// A weak handle on a creature, cleaned when the creature despawns or is destroyed.
    /// </summary>
    public class CreaturePtr : WeakPtr<Creature>
    {
        /// <summary>
        /// The handle that points at nothing.
        /// </summary>
        public static readonly CreaturePtr emptyptr = new CreaturePtr(null);

        public CreaturePtr(Creature obj) : base(obj)
        {
        }
    }
}
