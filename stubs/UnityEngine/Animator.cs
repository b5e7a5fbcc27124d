// Stand-in for UnityEngine.Animator: plays nothing; it keeps its enabled flag.
namespace UnityEngine
{
    public class Animator : Behaviour
    {
        /// <summary>The id of a parameter or state name: a hash of its characters (FNV-1a).</summary>
        public static int StringToHash(string name)
        {
            unchecked
            {
                uint hash = 2166136261;
                foreach (char c in name)
                {
                    hash = (hash ^ c) * 16777619;
                }
                return (int)hash;
            }
        }

        public void Play(string stateName)
        {
        }
    }
}
