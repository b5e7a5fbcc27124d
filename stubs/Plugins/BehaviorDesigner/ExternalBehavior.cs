// Stand-in for Behavior Designer's ExternalBehavior (BehaviorDesigner.Runtime): a tree asset that a
// behaviour runs. Its graph is editor data that this code does not hold; the asset is known by name.
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public abstract class ExternalBehavior : Object
    {
    }
}
