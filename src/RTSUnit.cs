/*
 * Moves a unit along a waypoint path. A right click raycasts from the main camera and asks
 * PathFinderJS for a path from the unit to the hit point, passing SetPath as the callback that
 * stores the waypoints. Each frame the unit turns and steps toward the first waypoint and drops it
 * on arrival, while OnDrawGizmos draws the remaining route.
 */
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class RTSUnit : MonoBehaviour
{
    public float moveSpeed = 5;
    public float agentHeight = 1;
    private Array path = new Array();
    public bool showGizmo = false;
    /// <summary>
    /// Set randomly in Start, with each channel between 0.25 and 1, so the gizmo is never fully
    /// dark.
    /// </summary>
    private Color gizmoColor;
 
    public virtual void Start()
    {
        gizmoColor = new Color((Random.Range(0.25f,1)), (Random.Range(0.25f,1)), (Random.Range(0.25f,1)), (1f));
    }
 
    public virtual void Update()
    {
        if (Input.GetMouseButtonDown(1))
        {
            var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            if (Physics.Raycast(ray, out hit))
            {
                // The target is raised by half of agentHeight above the surface that was hit.
                SearchPath(hit.point + new Vector3(0, agentHeight/2, 0));
            }
        }
        if (path.Count > 0)
        {
            var target = ((Vector3)(path[0]));
            var aim = (target - transform.position);
            if ((aim != Vector3.zero))
            {
                var lookRot = Quaternion.LookRotation(aim);
                // subtle orienting
                transform.rotation = Quaternion.Slerp(transform.rotation, lookRot, (Time.deltaTime * 15));
            }
            var distance = Vector3.Distance(transform.position, target);
            var direction = (target - transform.position).normalized;
            // Mathf.Min caps the step at the remaining distance; at moveSpeed 5 with 0.02 s frames
            // the unit moves 0.1 per frame but never past the waypoint.
            transform.Translate(direction * Mathf.Min(distance, moveSpeed * Time.deltaTime), Space.World);
            // Within 0.1 of the waypoint it is removed, and the next frame steers toward the
            // following one.
            if ((Vector3.Distance(transform.position, target) < 0.1f))
            {
                path.RemoveAt(0);
            }
        }
    }
 
    public virtual void SearchPath(Vector3 point)
    {
        PathFinderJS.GetPath(transform.position, point, this.SetPath);
    }
 
    public virtual void SetPath(Array p)
    {
        // Replaces any path that is still in progress.
        path = p;
    }
 
    public virtual void OnDrawGizmos()
    {
        if ((showGizmo && (path != null) && (path.Count > 0)))
        {
            Gizmos.color = gizmoColor;
            Gizmos.DrawLine(transform.position, ((Vector3)(path[0])));
            // The first line runs from the unit to path[0]; the loop then joins each pair of
            // consecutive waypoints.
            int i = 1;
            for (; i < path.Count; i++)
                Gizmos.DrawLine((Vector3)(path[(i - 1)]), ((Vector3)(path[i])));
        }
    }
 
}
