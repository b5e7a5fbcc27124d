using UnityEngine;

/// <summary>
/// A scene's camera rig, registered with GameFrame.
/// </summary>
public interface IMapCameraRoot
{
    Camera mapCamera { get; }
}
