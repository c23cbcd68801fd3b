using System;
using UnityEngine;
using Array = UnityScript.Lang.Array;

[Serializable]
public class PathSmoothing
{
    /// <summary>
    /// Returns a new Array of points; the first and last points always stay. MeanLOS is LOS plus
    /// Mean, so it runs LOS, then Mean.
    /// </summary>
    public static Array SmoothPath(Array path, _PathSmoothing mode)
    {
        if ((mode & _PathSmoothing.LOS) != 0 && path.Count > 2)
        {
            var kept = new Array();
            var lastKept = (Vector3)path[0];
            kept.Add(lastKept);

            // A point is dropped when the point kept before it reaches the point after it in a
            // straight line.
            for (var i = 1; i < path.Count - 1; i++)
            {
                if (!PathFinderJS.CheckIfStraightPathExist(lastKept, (Vector3)path[i + 1]))
                {
                    lastKept = (Vector3)path[i];
                    kept.Add(lastKept);
                }
            }

            kept.Add(path[path.Count - 1]);
            path = kept;
        }

        if ((mode & _PathSmoothing.Mean) != 0 && path.Count > 2)
        {
            var smoothed = new Array();
            smoothed.Add(path[0]);

            // Each inner point moves to the mean of itself and its two neighbours as they were
            // before this pass, but only where the moved point still has a straight path from the
            // point before it, as already smoothed, and to the point after it; else it stays. So
            // every leg stays walkable however often a path is smoothed.
            for (var i = 1; i < path.Count - 1; i++)
            {
                var mean = ((Vector3)path[i - 1] + (Vector3)path[i] + (Vector3)path[i + 1]) / 3;
                var clear = PathFinderJS.CheckIfStraightPathExist((Vector3)smoothed[i - 1], mean) && PathFinderJS.CheckIfStraightPathExist(mean, (Vector3)path[i + 1]);
                smoothed.Add(clear ? mean : path[i]);
            }

            smoothed.Add(path[path.Count - 1]);
            path = smoothed;
        }

        return path;
    }
}
