/*
 * Moves this object toward a target within chaseDistance, following paths from PathFinderJS. A
 * coroutine requests a new path every 0.2 s while no search is pending; SetPath is the callback
 * that stores the path and clears the searching flag. Update walks the path point by point, and
 * heads straight for the target while the path is empty or a search is pending.
 */
using System;
using System.Collections;
using UnityEngine;
using Array = UnityScript.Lang.Array;

/// <summary>
/// This script moves the sprite to chase a selected transform
/// Note: this script requires NodeGeneratorJS
/// </summary>
[Serializable]
public class ChaseTransform : MonoBehaviour
{
	public float moveSpeed = 5f;
	public float agentHeight = 1F;

	private Array path = new Array();
	private Vector3 currentDestination;

	private float gridSize;

	private Vector3 lastMousePos;
	private bool searching;

	public Transform target;
	public float chaseDistance = float.PositiveInfinity;
	
	public bool showGizmo;
	Color gizmoColor;

	public virtual void Start()
	{
		StartCoroutine(CustomUpdate());

		gizmoColor = new Color(UnityEngine.Random.Range(0.25f, 1f), UnityEngine.Random.Range(0.25f, 1f), UnityEngine.Random.Range(0.25f, 1f), 1.0F);
	}

	public virtual IEnumerator CustomUpdate()
	{
		yield return new WaitForSeconds(0.1f);
		gridSize = NodeGeneratorJS.GetGridSize();
		while (true)
		{
			if (target != null)
				if ((Vector3.Distance(target.position, transform.position) <= chaseDistance))
					if (!(Vector3.Distance(target.position, currentDestination) <= gridSize))
						if (!searching)
							SearchPath(target.position);
			yield return new WaitForSeconds(0.2f);
		}
	}

	public virtual void Update()
	{
		if (target != null && Vector3.Distance(target.position, transform.position) <= chaseDistance)
		{
			if (path.Count > 0 && !searching)
			{
				Vector3 first = (Vector3)path[0];
				Move(first);
				if (Vector3.Distance(transform.position, first) < 0.1f)
					path.RemoveAt(0);
			}
			else
				Move(target.position);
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
		// The step is clamped to the remaining distance: with dist 0.03 and a 0.1 step, it moves
		// 0.03 and lands on the point.
		transform.Translate(dir * Mathf.Min(dist, moveSpeed * Time.deltaTime), Space.World);
	}
	
	#region Pathfinder
	public virtual void SearchPath(Vector3 point)
	{
		// Stays true until SetPath runs, so CustomUpdate sends no second request.
		searching = true;
		PathFinderJS.GetPath(transform.position, point, SetPath);
	}

	public virtual void SetPath(Array p)
	{
		this.path = p;
		// An empty path leaves currentDestination at its old value.
		if (p.length > 0)
			currentDestination = (Vector3)p[p.Count - 1];
		searching = false;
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
