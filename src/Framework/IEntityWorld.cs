namespace Framework
{
    /// <summary>
    /// The world a creature lives in (EntityManager for the scene, or a stage's own lookup).
    /// </summary>
    public interface IEntityWorld
    {
    }
}
