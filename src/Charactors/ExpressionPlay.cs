using UnityEngine;

namespace Charactors
{
    /// <summary>
    /// The face of a body model: plays one of its expression clips, named by number ("0", "1", …).
    /// </summary>
    public class ExpressionPlay : MonoBehaviour
    {
        private string mExpression;

        public void Play(string expression)
        {
            mExpression = expression;
        }
    }
}
