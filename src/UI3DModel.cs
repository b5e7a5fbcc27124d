using UnityEngine;

/// <summary>
/// A model shown on a UIModelStage: the actor that loads its body and attachments.
/// </summary>
public class UI3DModel : MonoBehaviour
{
    public ActorSystem.Actor actor;
    public int modelID;
}
