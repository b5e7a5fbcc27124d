namespace GameLogic
{
    /// <summary>
    /// A weak handle on a scene object (CreaturePtr, EffectPtr): others keep it instead of the
    /// object itself, and it turns invalid once the object cleans it or is destroyed.
    /// </summary>
    public class WeakPtr<T> where T : UnityEngine.Object
    {
        private T mObject;

        public WeakPtr(T obj)
        {
            mObject = obj;
        }

        public bool IsVaild
        {
            get { return mObject != null; }
        }

        public T Object
        {
            get { return mObject; }
        }

        public void Clean()
        {
            mObject = null;
        }
    }
}
