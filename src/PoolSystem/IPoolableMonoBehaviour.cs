namespace PoolSystem
{
    /// <summary>
    /// Component a keyed pool hands out again: OnRecycle when it goes back, OnRespawn when it is
    /// taken out. poolID is the key it was made under.
    /// </summary>
    public interface IPoolableMonoBehaviour<TKey>
    {
        TKey poolID { get; set; }
        void OnRecycle();
        void OnRespawn();
    }
}
