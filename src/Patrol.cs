using System;
using System.Collections;
using UnityEngine;
using Array = UnityScript.Lang.Array;

/// <summary>
/// This script simply patrols to the assigned waypoints repeatly.
/// Note that this script requires the NodeGeneratorJS to get the pathfinding work properly.
/// </summary>
/// <see cref="NodeGeneratorJS"/>
[Serializable]
public class Patrol : MonoBehaviour
{
	public Transform[] waypoints;

	public float moveSpeed = 5f;
	public float delayAtWaypoint = 1f;

	public Array path = new Array();
	int currentWP = 0;

	public bool showGizmo;
	Color gizmoColor;
	
	public virtual void Start()
	{
		StartCoroutine(DelayStart());
		
		gizmoColor = new Color(UnityEngine.Random.Range(0.25f, 1f), UnityEngine.Random.Range(0.25f, 1f), UnityEngine.Random.Range(0.25f, 1f), 1F);
	}

	/// <summary>
	/// Delays the start. A little trick, we use "yield null" to delay the starting path search.
	/// In this way, we could wait for the NodeGeneratorJS to generate all the possible points.
	/// </summary>
	/// <returns>The start.</returns>
	public virtual IEnumerator DelayStart()
	{
		yield return null;
		if (this.waypoints != null)
			if (this.waypoints.Length > 0)
			SearchPath(waypoints[currentWP].position);
	}

	/// <summary>
	/// Moves the sprite to the detination from the path.
	/// </summary>
	public virtual void Update()
	{
		// An empty path leaves the NPC idle, which also covers the pause at each waypoint.
		if (path.Count > 0)
		{
			Vector3 first = (Vector3)path[0];
			Vector3 direction = first - transform.position;
			if (direction != Vector3.zero)
			{
				Quaternion rotation = Quaternion.LookRotation(direction);
				transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * 15);
			}
			float dist = Vector3.Distance(transform.position, first);
			Vector3 dir = (first - transform.position).normalized;
			transform.Translate(dir * Mathf.Min(dist, moveSpeed * Time.deltaTime), Space.World);
			// Because the step is clamped, the sprite lands exactly on the point, so this tight
			// threshold is reached.
			if (Vector3.Distance(transform.position, first) < 0.02f)
				path.RemoveAt(0);
			// The point is removed in the same frame the count hits zero, and Update skips empty
			// paths, so DestinationReached starts once per path. If a search returns an empty
			// path, nothing restarts the patrol.
			if (path.Count == 0)
				StartCoroutine(DestinationReached());
		}
	}
	public virtual IEnumerator DestinationReached()
	{
		yield return new WaitForSeconds(delayAtWaypoint);
		currentWP++;
		// Wraps to the first waypoint so the route loops, which needs waypoints to be non-empty.
		if (currentWP >= waypoints.Length)
			currentWP = 0;
		SearchPath(waypoints[currentWP].position);
	}

	#region Pathfinder
	/// <summary>
	/// Searches the path from current position to the given point.
	/// </summary>
	/// <param name="point">The destination.</param>
	public virtual void SearchPath(Vector3 point)
	{
		PathFinderJS.GetPath(transform.position, point, SetPath);
	}

	/// <summary>
	/// A callback function. Set the path to the new one.
	/// </summary>
	/// <param name="p">The new path.</param>
	public virtual void SetPath(Array p)
	{
		// Replaces the whole path and drops any points not yet reached.
		this.path = p;
	}
	#endregion

	public virtual void OnDrawGizmos()
	{
		if (showGizmo)
			if (this.path != null)
				if (this.path.Count > 0)
			{
				Gizmos.color = this.gizmoColor;
				Gizmos.DrawLine(transform.position, (Vector3)this.path[0]);
				for (int index = 1; index < this.path.Count; ++index)
					Gizmos.DrawLine((Vector3)this.path[index - 1], (Vector3)this.path[index]);
			}
	}
}
