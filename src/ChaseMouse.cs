/*
 * Moves this object along a path toward the point under the mouse cursor. A coroutine polls the
 * mouse every 0.1 s, raycasts into the scene, and requests a path from PathFinderJS when needed;
 * SetPath is the callback that stores the waypoints. Update walks the waypoints in order and drops
 * each one once it is reached. OnDrawGizmos draws the remaining route.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ChaseMouse : MonoBehaviour
{
    public float moveSpeed ;
    public float agentHeight ;
    private UnityScript.Lang.Array path ;
    private Vector3 currentDestination ;
    private float gridSize ;
    private Vector3 lastMousePos ;
    /// <summary>
    /// Set while a path request is pending. It blocks new requests and pauses movement in Update
    /// until SetPath clears it.
    /// </summary>
    private bool searching ;
    public bool showGizmo ;
    private Color gizmoColor ;

    public ChaseMouse()
    {
        moveSpeed = 5;
        agentHeight = 1;
        this.path = new UnityScript.Lang.Array();
    }

    public virtual void Start()
    {
        StartCoroutine(CustomUpdate());
        gizmoColor = new Color(Random.Range(.25f, 1), Random.Range(.25f, 1), Random.Range(.25f, 1), 1);
    }

    public virtual IEnumerator CustomUpdate()
    {
        yield return new WaitForSeconds(.1f);
        // The grid size is read only once, after the first 0.1 s wait, so later changes to it are
        // not picked up.
        gridSize = NodeGeneratorJS.GetGridSize();
        while(true)
        {
            if(lastMousePos != Input.mousePosition)
            {
                lastMousePos = Input.mousePosition;
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                var hit = new RaycastHit();
                // A new search starts only if the hit is more than one grid cell from the last
                // destination. With gridSize 1, a hit 0.8 units away is ignored and a hit 1.2
                // units away triggers a search. The target is raised by half the agent height.
                if (Physics.Raycast(ray, out hit, Mathf.Infinity) && !(Vector3.Distance(hit.point, currentDestination) <= gridSize * 1) && !searching)
                    SearchPath(hit.point + new Vector3(0, agentHeight / 2, 0));
            }
            yield return new WaitForSeconds(.1f);
        }
    }

    public virtual void Update()
    {
        if(path.Count > 0 && !searching)
        {
            var seekPose = (Vector3)path[0];
            var dir = seekPose - transform.position;
            if (dir != Vector3.zero)
            {
                // Smooth look towards movement.
                var tarRot = Quaternion.LookRotation(dir);
                transform.rotation = Quaternion.Slerp(transform.rotation, tarRot, Time.deltaTime * 15);
            }
            var remainingDist = Vector3.Distance(transform.position, seekPose);
            var moveDir = (seekPose - transform.position).normalized;
            // The step is capped at the remaining distance so the agent does not overshoot the
            // waypoint.
            transform.Translate(moveDir * Mathf.Min(remainingDist, moveSpeed * Time.deltaTime), Space.World);
            
            if(Vector3.Distance(transform.position, (Vector3)path[0]) < 0.1f)
                path.RemoveAt(0);
        }
    }

    public virtual void SearchPath(Vector3 point)
    {
        searching = true;
        PathFinderJS.GetPath(transform.position, point, SetPath);
    }

    public virtual void SetPath(UnityScript.Lang.Array p)
    {
        path = p;
        // An empty path keeps the previous destination.
        if(p.length > 0) currentDestination = (Vector3)p[p.Count -1];
        searching = false;
    }

    public virtual void OnDrawGizmos()
    {   
        if(showGizmo && path != null && path.Count > 0)
        {
            Gizmos.color = gizmoColor;
            Gizmos.DrawLine(transform.position, (Vector3)path[0]);
            for(var i = 1; i < path.Count; i++)
                Gizmos.DrawLine((Vector3)path[i - 1], (Vector3)path[i]);
        }
    }

    public virtual void Main()
    {
    }
}
