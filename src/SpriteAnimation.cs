using UnityEngine;

/// <summary>
/// A sprite animation asset: its frames, played at framesPerSecond, once or in a loop.
/// </summary>
public class SpriteAnimation : ScriptableObject
{
    public Sprite[] frames;
    public float framesPerSecond = 10f;
    public bool loop = true;
}
