using System.Collections.Generic;
using UnityEngine;

namespace ActorSystem
{
    /// <summary>
    /// The formation around a leader: the places are added once (AddPoint, then DoneAddPoint), and
    /// CapturePosition works out where each stands around a point, turned with the leader.
    /// </summary>
    public class ActorFormation : MonoBehaviour
    {
        public List<FormationUnit> formationRuntime = new List<FormationUnit>();

        private bool mDone;

        public void AddPoint(float x, float z, int unitType)
        {
            if (mDone)
            {
                Debug.LogWarning("ActorFormation: points added after DoneAddPoint are ignored");
                return;
            }
            formationRuntime.Add(new FormationUnit(x, z, (FormationUnit.eUnitType)unitType));
        }

        public void DoneAddPoint()
        {
            mDone = true;
        }

        public void CapturePosition(Vector3 target)
        {
            Quaternion rotation = Quaternion.Euler(0f, transform.eulerAngles.y, 0f);
            for (int i = 0; i < formationRuntime.Count; i++)
            {
                FormationUnit unit = formationRuntime[i];
                unit.position = target + rotation * unit.offset;
            }
        }
    }
}
