/*
 * Static helpers for Unity transforms: resetting, copying and keeping local pose across
 * reparenting, attaching and detaching, finding children by name, turning direction vectors into
 * heading angles, and destroying all children.
 */
using UnityEngine;

public class TransformUtil {
    //目标归零
    public static void Reset(Transform src)
    {
        // Position and rotation are set in world space, scale in local space.
        src.position = Vector3.zero;
        src.rotation = Quaternion.identity;
        src.localScale = Vector3.one;
    }

    //围绕目标点旋转一定角度
    public static Vector3 RotatePointAroundPivot(Vector3 point, Vector3 pivot, Quaternion angle)
    {
        // Rotates the offset from the pivot and adds the pivot back. Example: point (2,0,0), pivot
        // (1,0,0), 90° about Y gives (1,0,-1).
        return angle * (point - pivot) + pivot;
    }

    /// <summary>
    /// 复制一个transform的本地信息
    /// </summary>
    /// <param name="dst"></param>
    /// <param name="src"></param>
    /// <param name="isOffset"></param>
    /// <param name="isScale"></param>
    /// <param name="isRotate"></param>
    public static void SetLocalTransform(Transform dst, Transform src, bool isOffset = true, bool isScale = true, bool isRotate = true)
    {
        if (src == null || dst == null) return;
        Vector3 pos = src.localPosition;
        Quaternion rot = src.localRotation;
        Vector3 scale = src.localScale;
        // Each part is copied when its flag is true, otherwise reset to identity.
        dst.localPosition = isOffset ? pos : Vector3.zero;
        dst.localRotation = isRotate ? rot : Quaternion.identity;
        dst.localScale = isScale ? scale : Vector3.one;
    }

    //调整父节点 是否赋值为资源比例，旋转
    public static void SetParent(Transform source, Transform parent, bool isOffset = true, bool isScale = true, bool isRotate = true)
    {
        if (source == null) return;
        // Local values are read before reparenting because assigning parent keeps the world pose
        // and recomputes the local one; restoring them keeps the same local offset under the new
        // parent.
        Vector3 pos = source.localPosition;
        Quaternion rot = source.localRotation;
        Vector3 scale = source.localScale;
        source.parent = parent;
        source.localPosition = isOffset ? pos : Vector3.zero;
        source.localRotation = isRotate ? rot : Quaternion.identity;
        source.localScale = isScale ? scale : Vector3.one;
    }

    public static void SetParent(Transform source, Vector3 pos, Quaternion rot, Transform parent)
    {
        if (source == null) return;
        Vector3 scale = source.localScale;
        source.parent = parent;
        source.localPosition = pos;
        source.localRotation = rot;
        source.localScale = scale;
    }

    public static void DoAttach(Transform source, Transform parent, bool isOffsetAngle = false)
    {
        // Uses Unity's object truth test, so destroyed transforms also return early.
        if (!source || !parent) return;

        source.parent = parent;
        source.localPosition = Vector3.zero;

        // When isOffsetAngle is true, the world rotation kept by reparenting stays.
        if (!(isOffsetAngle))
            source.localEulerAngles = Vector3.zero;
    }

    public static void DoDetach(Transform source, Transform parent)
    {
        if (!source || !parent) return;

        // Position keeps its world value through reparenting; only the local rotation is zeroed.
        source.parent = parent;
        source.localEulerAngles = Vector3.zero;
    }

    //根据名称查找子节点
    public static Transform FindChildByName(Transform root, string childName)
    {
        Transform ret = null;
        // Checks direct children only and doesn't stop early, so with duplicate names the last
        // match wins; returns null when none match.
        for (int i = 0; i < root.childCount; i++)
        {
            Transform child = root.GetChild(i);
            if (child.name == childName)
            {
                ret = child.transform;
            }
        }
        return ret;
    }

    //根据名称查找子节点（递归）
    public static Transform FindChildRecursiveByName(Transform root, string childName)
    {
        // Depth-first search that tests the root itself first and returns the first match found.
        if (root.name == childName)
            return root;
        for (int i = 0; i < root.childCount; i++)
        {
            Transform target = FindChildRecursiveByName(root.GetChild(i), childName);
            if (target != null)
                return target;
        }
        return null;
    }

    /// <summary>
    /// 将向量转化为角度
    /// </summary>
    /// <param name="vec"></param>
    /// <returns></returns>
    public static float Axis2Angle(Vector3 vec)
    {
        // Heading measured from +Z toward +X in degrees, from -180 to 180; (1,0,0) gives 90 and
        // (0,0,-1) gives 180. The Y component is ignored.
        float a = Mathf.Atan2(vec.x, vec.z);
        return a * Mathf.Rad2Deg;
    }

    public static float Axis2Angle(Vector2 vec)
    {
        // Same heading on a 2D vector, measured from +Y toward +X.
        float a = Mathf.Atan2(vec.x, vec.y);
        return a * Mathf.Rad2Deg;
    }

    //清空所有子节点
    public static void DestroyAllChildren(Transform transform)
    {
        // Index from the last child down; Object.Destroy takes effect at the end of the frame, so
        // childCount stays the same during the loop.
        int count = transform.childCount - 1;
        for (int i = count; i >= 0; i--)
        {
            Object.Destroy(transform.GetChild(i).gameObject);
        }
    }
}
