using System;
using UnityEngine;

[Serializable]
public class DebugDraw
{
    /// <summary>
    /// Draws a rectangle in the XZ plane around center: width along X, length along Z.
    /// </summary>
    public static void Rect(Vector3 center, float width, float length, Color color, float duration)
    {
        var w = width / 2;
        var l = length / 2;

        var p1 = center + new Vector3(-w, 0, -l);
        var p2 = center + new Vector3(w, 0, -l);
        var p3 = center + new Vector3(w, 0, l);
        var p4 = center + new Vector3(-w, 0, l);

        Debug.DrawLine(p1, p2, color, duration);
        Debug.DrawLine(p2, p3, color, duration);
        Debug.DrawLine(p3, p4, color, duration);
        Debug.DrawLine(p4, p1, color, duration);
    }
}
