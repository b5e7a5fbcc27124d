using UnityEngine;

namespace ActorSystem
{
    /// <summary>
    /// One place in a formation: its offset from the leader (x to the right, z ahead), the kind of
    /// pet that stands there, and where that is in the world once captured.
    /// </summary>
    public class FormationUnit
    {
        public enum eUnitType
        {
            Attacker,
            Assist,
            Guard,
        }

        public Vector3 offset;
        public eUnitType type;
        public Vector3 position;

        public FormationUnit(float x, float z, eUnitType unitType)
        {
            offset = new Vector3(x, 0f, z);
            type = unitType;
        }
    }
}
