using System;
using System.Collections;
using UnityEngine;
using Array = UnityScript.Lang.Array;

/// <summary>
/// This script simply patrols to the assigned waypoints repeatly, and chases the target if it's visible
/// Note that this script requires the NodeGeneratorJS to get the pathfinding work properly.
/// </summary>
/// <see cref="NodeGeneratorJS"/>
[Serializable]
public class PatrolChase : MonoBehaviour
{
	
	/// <summary>
	/// Starts out patrolling. Update switches the state each frame from the range and line-of-sight
	/// tests.
	/// </summary>
	_State state = _State.Patroling;
	
	public Transform[] waypoints;

	public float moveSpeed = 5f;
	public float delayAtWaypoint = 1f;

	public Array path = new Array();
	int currentWP = 0;

	public Transform target;
	public float chaseRange = 5f;
	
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
		if (state == _State.Patroling)
		{
			if (path.Count > 0)
			{
				Vector3 first = (Vector3)path[0];
				Move(first);

				if (Vector3.Distance(transform.position, first) < 0.02f)
					path.RemoveAt(0);
				if (path.Count == 0)
					StartCoroutine(DestinationReached());
			}
		}
		else
		{
			// Chasing steers straight at the target without pathfinding. The patrol path is left
			// untouched until chasing ends.
			if (target != null)
				Move(target.position);
		}

		//Check if the target is reachable as long as it's in chase range
		if (target != null && Vector3.Distance(target.position, transform.position) <= chaseRange)
		{
			// The walkable layers are ignored by the linecast. A collider on any other layer
			// between the two points counts as blocking sight.
			int walkableLayers = NodeGeneratorJS.nodeGenerator.walkableLayer.value;
			// A clear line starts a chase. A blocked line, or leaving chaseRange, drops back to
			// patrol through ResumePatrol.
			if (!Physics.Linecast(transform.position, target.position, ~walkableLayers) )
			{
				if (state != _State.Chasing)
					state = _State.Chasing;
			}
			else
			{
				if (state == _State.Chasing)
				{
					state = _State.Patroling;
					ResumePatrol();
				}
			}
		}
		else
		{
			if (state == _State.Chasing)
			{
				state = _State.Patroling;
				ResumePatrol();
			}
		}
	}

	public virtual void Move(Vector3 point)
	{
		Vector3 direction = point - transform.position;
		if (direction != Vector3.zero)
		{
			Quaternion rotation = Quaternion.LookRotation(direction);
			transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * 15);
		}
		float dist = Vector3.Distance(transform.position, point);
		Vector3 dir = (point - transform.position).normalized;
		transform.Translate(dir * Mathf.Min(dist, moveSpeed * Time.deltaTime), Space.World);
	}

	/// <summary>
	/// Re-plans to currentWP without advancing it, replacing the patrol path from the NPC's new
	/// position.
	/// </summary>
	public virtual void ResumePatrol()
	{
		if (this.waypoints != null && this.waypoints.Length > 0)
			SearchPath(waypoints[currentWP].position);
	}
	
	/// <summary>
	/// A wait that has already started keeps running during a chase, and it still advances
	/// currentWP and replaces path.
	/// </summary>
	public virtual IEnumerator DestinationReached()
	{
		yield return new WaitForSeconds(delayAtWaypoint);
		currentWP++;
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
		this.path = p;
	}
	#endregion

	public virtual void OnDrawGizmos()
	{
		if (showGizmo) {
			if (this.path != null)
				if (this.path.Count > 0)
			{
				Gizmos.color = this.gizmoColor;
				Gizmos.DrawLine(transform.position, (Vector3)this.path[0]);
				for (int index = 1; index < this.path.Count; ++index)
					Gizmos.DrawLine((Vector3)this.path[index - 1], (Vector3)this.path[index]);
			}
			if (state == _State.Chasing)
			{
				Gizmos.color = Color.red;
				Gizmos.DrawLine(transform.position, target.position);
			}
			if (target != null)
			{
				Gizmos.color = Color.white;
				// Shows chaseRange, the distance within which sight to the target is tested.
				Gizmos.DrawWireSphere(transform.position, chaseRange);
			}
		}
	}
}
