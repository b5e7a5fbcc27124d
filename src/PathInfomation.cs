using System.Collections.Generic;
using Framework;
using UnityEngine;

/// <summary>
/// A path built from its config row: the points in order, each weighted by how far along the
/// path it lies, and the total length.
/// </summary>
public class PathInfomation
{
    public List<PathPoint> points = new List<PathPoint>();
    public float distance;

    /// <summary>
    /// values are x, z pairs in hundredths; an odd value left at the end is ignored. For
    /// example, (0, 0), (300, 0), (300, 100) give a length of 4 and weights 0, 0.75 and 1.
    /// </summary>
    public PathInfomation(List<float> values)
    {
        for (int i = 0; i + 1 < values.Count; i += 2)
        {
            PathPoint point = new PathPoint();
            point.position = new Vector2(values[i] * 0.01f, values[i + 1] * 0.01f);
            if (points.Count > 0)
                distance += Vector2.Distance(points[points.Count - 1].position, point.position);
            point.weight = distance;
            points.Add(point);
        }
        if (distance > 0)
        {
            for (int i = 0; i < points.Count; i++)
                points[i].weight /= distance;
        }
    }
}
