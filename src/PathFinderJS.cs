/*
 * Finds walkable paths between two world positions over a graph that NodeGeneratorJS builds,
 * either a line or grid graph of Node cells or a coarser graph of ANode areas. GetPath first tries
 * a direct sweep between the two points. Failing that, it snaps both points to graph nodes and, if
 * they lie in different sections, moves the goal into the start's section. It then either starts a
 * search coroutine or queues the request when a search is running or this frame's 0.01-second
 * budget is spent. Update starts one queued request per frame. The coroutines deliver a smoothed
 * start-to-end list through the callback, then clear the per-node search state they share.
 */
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class PathFinderJS : MonoBehaviour
{
	/// <summary>
	/// Mode handed to PathSmoothing.SmoothPath, which each search calls twice: once before and once
	/// after the path is reversed.
	/// </summary>
	public _PathSmoothing pathSmoothing = _PathSmoothing.MeanLOS;

	/// <summary>
	/// When start and end fall in different sections, true moves the goal to the nearest node in
	/// the start's section. False answers the callback at once with an empty Array.
	/// </summary>
	public bool searchToNearestCluster = true;

	/// <summary>
	/// Expansions a search coroutine makes before yielding a frame. The counter must exceed this
	/// value, so 3000 means a yield after every 3001 expansions.
	/// </summary>
	public int searchLimitPerFrame = 3000;

	/// <summary>
	/// True while a Search or SearchA coroutine runs. Searches write listState and parent into the
	/// shared graph arrays, so GetPath and Update queue new requests instead of running two
	/// searches at once.
	/// </summary>
	private bool searching;

	/// <summary>
	/// Set by Awake. The static GetPath reads its fields and starts coroutines on it, so it must be
	/// assigned before any request.
	/// </summary>
	[System.NonSerialized]
	public static PathFinderJS pathFinder;

	public bool showDebugMessage;

	/// <summary>
	/// Seconds measured from thisFrameStartTime at the last check. A value of 0.01 or more makes
	/// new requests wait in the queue and makes running searches yield.
	/// </summary>
	private float thisFrameSearchedTime;

	/// <summary>
	/// Reset at the end of every Update, so budget checks made later in the frame measure from that
	/// point.
	/// </summary>
	private float thisFrameStartTime;

	/// <summary>
	/// Pending requests, served first in, first out. Awake replaces it with a new Array, which
	/// drops anything queued before.
	/// </summary>
	[System.NonSerialized]
	private static Array queue = new Array();

	public virtual void Awake()
	{
		pathFinder = this;
		queue = new Array();
	}

	/// <summary>
	/// Starts at most one queued request per frame, and only when no search runs and the budget
	/// left by the previous frame is not spent. The AGrid entry uses the ANode fields of the
	/// QueueItem, while Line and Grid use its Node fields.
	/// </summary>
	public virtual void Update()
	{
		if (queue.Count > 0 && !searching && !(pathFinder.thisFrameSearchedTime >= 0.01f))
		{
			if (NodeGeneratorJS.GetGraphType() == _GraphType.Line || NodeGeneratorJS.GetGraphType() == _GraphType.Grid)
			{
				QueueItem queueItem = (QueueItem)queue[0];
				GetPathQueue(queueItem.startNode, queueItem.endNode, queueItem.startPoint, queueItem.endPoint, queueItem.callBackFunc);
				queue.RemoveAt(0);
			}
			else if (NodeGeneratorJS.GetGraphType() == _GraphType.AGrid)
			{
				QueueItem queueItem = (QueueItem)queue[0];
				GetPathQueue(queueItem.startANode, queueItem.endANode, queueItem.startPoint, queueItem.endPoint, queueItem.callBackFunc);
				queue.RemoveAt(0);
			}
		}
		// The timer restarts only after dispatch, so the coroutine started above and any resumed
		// later this frame count against a fresh budget.
		thisFrameStartTime = Time.realtimeSinceStartup;
		thisFrameSearchedTime = 0f;
	}

	/// <summary>
	/// Inclusive rectangle test around the node centre. For example, pos (10,0,10) with width 4 and
	/// length 2 gives x in [8,12] and z in [9,11]. In XY mode the y extent also uses length. Any
	/// other orientation returns false.
	/// </summary>
	public static bool IsPointWithinANode(Vector3 point, ANode aNode)
	{
		float maxX = aNode.pos.x + aNode.width / 2f;
		float minX = aNode.pos.x - aNode.width / 2f;
		float maxZ = aNode.pos.z + aNode.length / 2f;
		float minZ = aNode.pos.z - aNode.length / 2f;
		float maxY = aNode.pos.y + aNode.length / 2f;
		float minY = aNode.pos.y - aNode.length / 2f;
		_Orientation orientation = NodeGeneratorJS.GetOrientation();
		if (orientation == _Orientation.XZ)
		{
			if (!(point.x < minX) && !(point.x > maxX) && !(point.z < minZ) && !(point.z > maxZ))
			{
				return true;
			}
		}
		else if (orientation == _Orientation.XY && !(point.x < minX) && !(point.x > maxX) && !(point.y < minY) && !(point.y > maxY))
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Maps the point to a cell stored column by column as xIndex * cellsZ + zIndex and reads
	/// walkableList. For example, with start 0, widthZ 10 and gridSize 1, cellsZ is 10, so point x
	/// 3.7, z 2.2 gives index 32. In XY mode the y axis uses the area's Z start and width. Points
	/// outside the area, or indices outside the list, return false.
	/// </summary>
	public static bool IsWithinWalkableAreaA(Vector3 point)
	{
		Area gridArea = NodeGeneratorJS.GetGridArea();
		float gridSize = NodeGeneratorJS.GetGridSize();
		bool[] walkableList = NodeGeneratorJS.GetWalkableList();
		int cellsZ = (int)Mathf.Ceil(gridArea.widthZ / gridSize);
		int xIndex = 0;
		int zIndex = 0;
		int yIndex = 0;
		int index = 0;
		_Orientation orientation = NodeGeneratorJS.GetOrientation();
		if (orientation == _Orientation.XZ)
		{
			if (!(point.x < gridArea.startX) && !(point.x > gridArea.startX + gridArea.widthX) && !(point.z < gridArea.startZ) && !(point.z > gridArea.startZ + gridArea.widthZ))
			{
				xIndex = (int)((point.x - gridArea.startX) / gridSize);
				zIndex = (int)((point.z - gridArea.startZ) / gridSize);
				index = xIndex * cellsZ + zIndex;
				if (index >= 0 && index < walkableList.Length && walkableList[index])
				{
					return true;
				}
			}
		}
		else if (orientation == _Orientation.XY && !(point.x < gridArea.startX) && !(point.x > gridArea.startX + gridArea.widthX) && !(point.y < gridArea.startZ) && !(point.y > gridArea.startZ + gridArea.widthZ))
		{
			xIndex = (int)((point.x - gridArea.startX) / gridSize);
			yIndex = (int)((point.y - gridArea.startZ) / gridSize);
			index = xIndex * cellsZ + yIndex;
			if (index >= 0 && index < walkableList.Length && walkableList[index])
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Same cell mapping as IsWithinWalkableAreaA, but it checks the walkable flag of the Node at
	/// that index in the node graph.
	/// </summary>
	public static bool IsWithinWalkableArea(Vector3 point)
	{
		Area gridArea = NodeGeneratorJS.GetGridArea();
		float gridSize = NodeGeneratorJS.GetGridSize();
		Node[] nodeGraph = NodeGeneratorJS.GetNodeGraph();
		int cellsZ = (int)Mathf.Ceil(gridArea.widthZ / gridSize);
		int xIndex = 0;
		int zIndex = 0;
		int yIndex = 0;
		int index = 0;
		_Orientation orientation = NodeGeneratorJS.GetOrientation();
		if (orientation == _Orientation.XZ)
		{
			if (!(point.x < gridArea.startX) && !(point.x > gridArea.startX + gridArea.widthX) && !(point.z < gridArea.startZ) && !(point.z > gridArea.startZ + gridArea.widthZ))
			{
				xIndex = (int)((point.x - gridArea.startX) / gridSize);
				zIndex = (int)((point.z - gridArea.startZ) / gridSize);
				index = xIndex * cellsZ + zIndex;
				if (index >= 0 && index < nodeGraph.Length && nodeGraph[index].walkable)
				{
					return true;
				}
			}
		}
		else if (orientation == _Orientation.XY && !(point.x < gridArea.startX) && !(point.x > gridArea.startX + gridArea.widthX) && !(point.y < gridArea.startZ) && !(point.y > gridArea.startZ + gridArea.widthZ))
		{
			xIndex = (int)((point.x - gridArea.startX) / gridSize);
			yIndex = (int)((point.y - gridArea.startZ) / gridSize);
			index = xIndex * cellsZ + yIndex;
			if (index >= 0 && index < nodeGraph.Length && nodeGraph[index].walkable)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Returns the walkable cell under the point if there is one. Otherwise it scans rings of
	/// growing size around that cell and returns the closest walkable node in the first ring that
	/// has any. If no ring does, it falls back to a full scan. When the point lies outside the grid
	/// area, index stays 0, so the rings grow around cell 0.
	/// </summary>
	public static Node GetNearestNode(Vector3 point)
	{
		Area gridArea = NodeGeneratorJS.GetGridArea();
		float gridSize = NodeGeneratorJS.GetGridSize();
		Node[] nodeGraph = NodeGeneratorJS.GetNodeGraph();
		int cellsZ = (int)Mathf.Ceil(gridArea.widthZ / gridSize);
		int cellsX = (int)Mathf.Ceil(gridArea.widthX / gridSize);
		int zIndex = 0;
		int yIndex = 0;
		int xIndex = 0;
		int index = 0;
		_Orientation orientation = NodeGeneratorJS.GetOrientation();
		if (orientation == _Orientation.XZ)
		{
			if (!(point.x < gridArea.startX) && !(point.x > gridArea.startX + gridArea.widthX) && !(point.z < gridArea.startZ) && !(point.z > gridArea.startZ + gridArea.widthZ))
			{
				xIndex = (int)((point.x - gridArea.startX) / gridSize);
				zIndex = (int)((point.z - gridArea.startZ) / gridSize);
				index = xIndex * cellsZ + zIndex;
				if (nodeGraph[index].walkable)
				{
					return nodeGraph[index];
				}
			}
		}
		else if (orientation == _Orientation.XY && !(point.x < gridArea.startX) && !(point.x > gridArea.startX + gridArea.widthX) && !(point.y < gridArea.startZ) && !(point.y > gridArea.startZ + gridArea.widthZ))
		{
			xIndex = (int)((point.x - gridArea.startX) / gridSize);
			yIndex = (int)((point.y - gridArea.startZ) / gridSize);
			index = xIndex * cellsZ + yIndex;
			if (nodeGraph[index].walkable)
			{
				return nodeGraph[index];
			}
		}
		// Ring count is half the longer side. For example, cellsZ 10 and cellsX 6 give five rings,
		// i from 0 to 4.
		for (int i = 0; i < Mathf.Max(cellsZ / 2, cellsX / 2); i++)
		{
			Array surroundingNodes = GetSurroundingNodes(index, i);
			float nearestDistance = float.PositiveInfinity;
			Node result = null;
			Node node = null;
			IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(surroundingNodes);
			while (enumerator.MoveNext())
			{
				node = (Node)enumerator.Current;
				if (node.walkable)
				{
					float distance = Vector3.Distance(node.pos, point);
					UnityRuntimeServices.Update(enumerator, node);
					if (!(distance >= nearestDistance))
					{
						nearestDistance = distance;
						result = node;
						UnityRuntimeServices.Update(enumerator, node);
					}
				}
			}
			if (result != null)
			{
				return result;
			}
		}
		return GetNearestNodeBruteForce(point);
	}

	/// <summary>
	/// Returns the square ring at Chebyshev distance iteration + 1 around cell ID, with side
	/// iteration * 2 + 3. ID is first moved to the ring's corner. For example, with cellsZ 10, ID
	/// 55 and iteration 1, iteration becomes 2, the offset is 1 + 1 + 10 + 10 = 22, and the corner
	/// is 33, so the ring covers 33 to 37 through 73 to 77. Each index is checked only against the
	/// array length, not against column edges.
	/// </summary>
	public static Array GetSurroundingNodes(int ID, int iteration)
	{
		Array nodes = new Array();
		Area gridArea = NodeGeneratorJS.GetGridArea();
		float gridSize = NodeGeneratorJS.GetGridSize();
		Node[] nodeGraph = NodeGeneratorJS.GetNodeGraph();
		int cellsZ = (int)Mathf.Ceil(gridArea.widthZ / gridSize);
		iteration *= 2;
		ID -= iteration / 2 + 1 + cellsZ * iteration / 2 + cellsZ;
		// The step along row adds cellsZ, so it moves in x, while column moves in z. The first and
		// last rows take every cell; the rows between take only the two end cells.
		for (int row = 0; row < iteration + 3; row++)
		{
			int column;
			int index;
			if (row == 0)
			{
				column = 0;
				for (; column < iteration + 3; column++)
				{
					index = ID + column + row * cellsZ;
					if (index >= 0 && index < nodeGraph.Length)
					{
						nodes.Add(nodeGraph[index]);
					}
				}
				continue;
			}
			if (row == iteration + 2)
			{
				column = 0;
				for (; column < iteration + 3; column++)
				{
					index = ID + column + row * cellsZ;
					if (index >= 0 && index < nodeGraph.Length)
					{
						nodes.Add(nodeGraph[index]);
					}
				}
				continue;
			}
			column = 0;
			// The step of iteration + 2 visits column 0 and then the last column, then stops.
			for (; column < iteration + 3; column += iteration + 2)
			{
				index = ID + column + row * cellsZ;
				if (index >= 0 && index < nodeGraph.Length)
				{
					nodes.Add(nodeGraph[index]);
				}
			}
		}
		return nodes;
	}

	/// <summary>
	/// A linear scan returns the first ANode whose rectangle contains the point, with bounds
	/// inclusive and the y extent taken from length as in IsPointWithinANode. If none contains it,
	/// the ANode with the nearest centre is returned. The result is null only for an empty graph.
	/// </summary>
	public static ANode GetNearestOccupiedANode(Vector3 point)
	{
		ANode[] nodeGraphA = NodeGeneratorJS.GetNodeGraphA();
		for (int i = 0; i < nodeGraphA.Length; i++)
		{
			float maxX = nodeGraphA[i].pos.x + nodeGraphA[i].width / 2f;
			float minX = nodeGraphA[i].pos.x - nodeGraphA[i].width / 2f;
			float maxZ = nodeGraphA[i].pos.z + nodeGraphA[i].length / 2f;
			float minZ = nodeGraphA[i].pos.z - nodeGraphA[i].length / 2f;
			float maxY = nodeGraphA[i].pos.y + nodeGraphA[i].length / 2f;
			float minY = nodeGraphA[i].pos.y - nodeGraphA[i].length / 2f;
			_Orientation orientation = NodeGeneratorJS.GetOrientation();
			if (orientation == _Orientation.XZ)
			{
				if (!(point.x < minX) && !(point.x > maxX) && !(point.z < minZ) && !(point.z > maxZ))
				{
					return nodeGraphA[i];
				}
			}
			else if (orientation == _Orientation.XY && !(point.x < minX) && !(point.x > maxX) && !(point.y < minY) && !(point.y > maxY))
			{
				return nodeGraphA[i];
			}
		}
		float nearestDistance = float.PositiveInfinity;
		ANode result = null;
		ANode[] allNodes = NodeGeneratorJS.GetNodeGraphA();
		for (int j = 0; j < allNodes.Length; j++)
		{
			float distance = Vector3.Distance(allNodes[j].pos, point);
			if (!(distance >= nearestDistance))
			{
				nearestDistance = distance;
				result = allNodes[j];
			}
		}
		return result;
	}

	/// <summary>
	/// Nearest walkable node that Physics.Linecast reaches from the point without hitting a
	/// collider. Returns null when no node qualifies. Because the comparison is strict, a tie keeps
	/// the lower index.
	/// </summary>
	public static Node GetNearestNodeLine(Vector3 point)
	{
		float distance = float.PositiveInfinity;
		float nearestDistance = float.PositiveInfinity;
		Node result = null;
		Node[] nodeGraph = NodeGeneratorJS.GetNodeGraph();
		for (int i = 0; i < nodeGraph.Length; i++)
		{
			if (nodeGraph[i].walkable && !Physics.Linecast(point, nodeGraph[i].pos))
			{
				distance = Vector3.Distance(point, nodeGraph[i].pos);
				if (!(distance >= nearestDistance))
				{
					nearestDistance = distance;
					result = nodeGraph[i];
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Nearest walkable node by straight distance, checking every node. Returns null if none is
	/// walkable, and ties keep the lower index.
	/// </summary>
	public static Node GetNearestNodeBruteForce(Vector3 point)
	{
		float distance = float.PositiveInfinity;
		float nearestDistance = float.PositiveInfinity;
		Node result = null;
		Node[] nodeGraph = NodeGeneratorJS.GetNodeGraph();
		for (int i = 0; i < nodeGraph.Length; i++)
		{
			if (nodeGraph[i].walkable)
			{
				distance = Vector3.Distance(point, nodeGraph[i].pos);
				if (!(distance >= nearestDistance))
				{
					nearestDistance = distance;
					result = nodeGraph[i];
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Nearest walkable node in the given section to targetNode's position. Returns null if the
	/// section has no walkable node.
	/// </summary>
	public static Node GetNearestNodeToCluster(Node targetNode, int section)
	{
		float distance = float.PositiveInfinity;
		float nearestDistance = float.PositiveInfinity;
		Node result = null;
		Node[] nodeGraph = NodeGeneratorJS.GetNodeGraph();
		for (int i = 0; i < nodeGraph.Length; i++)
		{
			if (nodeGraph[i].walkable && nodeGraph[i].section == section)
			{
				distance = Vector3.Distance(targetNode.pos, nodeGraph[i].pos);
				if (!(distance >= nearestDistance))
				{
					nearestDistance = distance;
					result = nodeGraph[i];
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Nearest ANode in the given section to targetPos. Unlike the Node version, it does not check
	/// a walkable flag.
	/// </summary>
	public static ANode GetNearestANodeToCluster(Vector3 targetPos, int section)
	{
		float distance = float.PositiveInfinity;
		float nearestDistance = float.PositiveInfinity;
		ANode result = null;
		ANode[] nodeGraphA = NodeGeneratorJS.GetNodeGraphA();
		for (int i = 0; i < nodeGraphA.Length; i++)
		{
			if (nodeGraphA[i].sectionID == section)
			{
				distance = Vector3.Distance(targetPos, nodeGraphA[i].pos);
				if (!(distance >= nearestDistance))
				{
					nearestDistance = distance;
					result = nodeGraphA[i];
				}
			}
		}
		return result;
	}

	/// <summary>
	/// A sphere cast with the agent's radius must hit nothing between the two points. For Grid and
	/// AGrid graphs, sample points along the segment must also lie on walkable cells. For any other
	/// graph type, only the sphere cast decides.
	/// </summary>
	public static bool CheckIfStraightPathExist(Vector3 p1, Vector3 p2)
	{
		float gridSize = NodeGeneratorJS.GetGridSize();
		float agentRadius = NodeGeneratorJS.nodeGenerator.agentRadius;
		Vector3 direction = p2 - p1;
		RaycastHit hit;
		if (!Physics.SphereCast(p1, agentRadius, direction, out hit, Vector3.Distance(p2, p1)))
		{
			// About one sample every two cells, with at least one. For example, a distance of 10
			// with gridSize 1 gives 5 samples at t = 0, 0.2, 0.4, 0.6 and 0.8. p2 itself is never
			// sampled.
			int steps = (int)Mathf.Round(Mathf.Max(1f, Mathf.Ceil(Vector3.Distance(p1, p2) / (gridSize * 2f))));
			bool blocked = false;
			for (int i = 0; i < steps; i++)
			{
				Vector3 point = p1 + (p2 - p1) * (i * 1f / steps);
				if (NodeGeneratorJS.GetGraphType() == _GraphType.Grid)
				{
					if (!IsWithinWalkableArea(point))
					{
						blocked = true;
						break;
					}
				}
				else if (NodeGeneratorJS.GetGraphType() == _GraphType.AGrid && !IsWithinWalkableAreaA(point))
				{
					blocked = true;
					break;
				}
			}
			if (blocked)
			{
				return false;
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// Finds which slots of neighboursList hold the start and end IDs, then routes through the
	/// matching sortedNeighbourNodes lists. The entry is the start-side node nearest originPos, and
	/// the exit is the end-side node nearest that entry. Returns null if either ID is not a
	/// neighbour.
	/// </summary>
	public virtual Vector3[] GetShortestPathWithinANode(Vector3 originPos, ANode aNode, int start, int end)
	{
		int startIndex = -1;
		for (int i = 0; i < aNode.neighboursList.Length; i++)
		{
			if (aNode.neighboursList[i].ID == start)
			{
				startIndex = i;
				break;
			}
		}
		int endIndex = -1;
		for (int j = 0; j < aNode.neighboursList.Length; j++)
		{
			if (aNode.neighboursList[j].ID == end)
			{
				endIndex = j;
				break;
			}
		}
		if (startIndex == -1 || endIndex == -1)
		{
			if (showDebugMessage)
			{
				Debug.Log("error! aNode doesnt consist the start and end ID");
			}
			return null;
		}
		float startDistance = float.PositiveInfinity;
		float endDistance = float.PositiveInfinity;
		Vector3 entryPos = Vector3.zero;
		Vector3 exitPos = Vector3.zero;
		Node startNode = null;
		Node endNode = null;
		float distance = 0f;
		Array nodes = null;
		// Elements are plain objects, so Boo's runtime converts the entry to Array when needed
		// before the cast.
		object startNodes = aNode.sortedNeighbourNodes[startIndex];
		if (!(startNodes is Array))
		{
			startNodes = RuntimeServices.Coerce(startNodes, typeof(Array));
		}
		nodes = (Array)startNodes;
		for (int k = 0; k < nodes.length; k++)
		{
			startNode = (Node)nodes[k];
			distance = Vector3.Distance(originPos, startNode.pos);
			if (!(distance >= startDistance))
			{
				startDistance = distance;
				entryPos = startNode.pos;
			}
		}
		object endNodes = aNode.sortedNeighbourNodes[endIndex];
		if (!(endNodes is Array))
		{
			endNodes = RuntimeServices.Coerce(endNodes, typeof(Array));
		}
		nodes = (Array)endNodes;
		for (int l = 0; l < nodes.length; l++)
		{
			endNode = (Node)nodes[l];
			distance = Vector3.Distance(entryPos, endNode.pos);
			if (!(distance >= endDistance))
			{
				exitPos = endNode.pos;
				endDistance = distance;
			}
		}
		// A second start-side node closer to the exit than the entry is becomes a middle point.
		// endDistance is not updated in this loop, so the last qualifying node in list order wins.
		Vector3 middlePos = Vector3.zero;
		bool hasMiddle = false;
		object startNodesAgain = aNode.sortedNeighbourNodes[startIndex];
		if (!(startNodesAgain is Array))
		{
			startNodesAgain = RuntimeServices.Coerce(startNodesAgain, typeof(Array));
		}
		nodes = (Array)startNodesAgain;
		for (int m = 0; m < nodes.length; m++)
		{
			startNode = (Node)nodes[m];
			if (startNode.pos != entryPos)
			{
				distance = Vector3.Distance(exitPos, startNode.pos);
				if (!(distance >= endDistance))
				{
					hasMiddle = true;
					middlePos = startNode.pos;
				}
			}
		}
		if (hasMiddle)
		{
			Vector3[] threePoints = new Vector3[3];
			threePoints[0] = entryPos;
			threePoints[1] = middlePos;
			threePoints[2] = exitPos;
			return threePoints;
		}
		Vector3[] twoPoints = new Vector3[2];
		twoPoints[0] = entryPos;
		twoPoints[1] = exitPos;
		return twoPoints;
	}

	/// <summary>
	/// Finds target's slot in source's neighbours by reference and returns the node of the matching
	/// list nearest pos. If target is not found, targetIndex stays 0 and the first neighbour's list
	/// is used. An empty list returns null.
	/// </summary>
	public virtual Node GetNearestNodeFromNeighbourANode(Vector3 pos, ANode source, ANode target)
	{
		float nearestDistance = float.PositiveInfinity;
		Node result = null;
		int targetIndex = 0;
		int i = 0;
		for (i = 0; i < source.neighboursList.Length; i++)
		{
			if (source.neighboursList[i] == target)
			{
				targetIndex = i;
				break;
			}
		}
		Node node = null;
		float distance = 0f;
		IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(source.sortedNeighbourNodes[targetIndex]);
		while (enumerator.MoveNext())
		{
			node = (Node)enumerator.Current;
			distance = Vector3.Distance(pos, node.pos);
			UnityRuntimeServices.Update(enumerator, node);
			if (!(distance >= nearestDistance))
			{
				result = node;
				UnityRuntimeServices.Update(enumerator, node);
				nearestDistance = distance;
			}
		}
		return result;
	}

	/// <summary>
	/// The callback may run right away, for a clear straight line or for separate sections without
	/// searchToNearestCluster, or later from a coroutine. A straight-line answer holds only
	/// endPoint.
	/// </summary>
	public static void GetPath(Vector3 startPoint, Vector3 endPoint, System.Action<Array> callBack)
	{
		Array path = new Array();
		if (CheckIfStraightPathExist(startPoint, endPoint))
		{
			path = new Array();
			path.Add(endPoint);
			callBack(path);
		}
		else if (NodeGeneratorJS.GetGraphType() == _GraphType.Line)
		{
			Node startNode = GetNearestNodeLine(startPoint);
			Node endNode = GetNearestNodeLine(endPoint);
			if (startNode.section != endNode.section)
			{
				if (pathFinder.searchToNearestCluster)
				{
					endNode = GetNearestNodeToCluster(endNode, startNode.section);
				}
				else
				{
					path = new Array();
					callBack(path);
					return;
				}
			}
			// Starts now only if idle and under budget. Otherwise Update picks the request up on a
			// later frame.
			if (!pathFinder.searching && !(pathFinder.thisFrameSearchedTime >= 0.01f))
			{
				pathFinder.StartCoroutine(pathFinder.Search(startNode, endNode, startPoint, endPoint, callBack));
			}
			else
			{
				queue.Add(new QueueItem(startNode, endNode, startPoint, endPoint, callBack));
			}
		}
		else if (NodeGeneratorJS.GetGraphType() == _GraphType.Grid)
		{
			Node startNode = GetNearestNode(startPoint);
			Node endNode = GetNearestNode(endPoint);
			if (startNode.section != endNode.section)
			{
				if (pathFinder.searchToNearestCluster)
				{
					endNode = GetNearestNodeToCluster(endNode, startNode.section);
				}
				else
				{
					path = new Array();
					callBack(path);
					return;
				}
			}
			if (!pathFinder.searching && !(pathFinder.thisFrameSearchedTime >= 0.01f))
			{
				pathFinder.StartCoroutine(pathFinder.Search(startNode, endNode, startPoint, endPoint, callBack));
			}
			else
			{
				queue.Add(new QueueItem(startNode, endNode, startPoint, endPoint, callBack));
			}
		}
		else if (NodeGeneratorJS.GetGraphType() == _GraphType.AGrid)
		{
			ANode startANode = GetNearestOccupiedANode(startPoint);
			ANode endANode = GetNearestOccupiedANode(endPoint);
			if (startANode.sectionID != endANode.sectionID)
			{
				if (pathFinder.searchToNearestCluster)
				{
					// Here the goal is moved to the ANode nearest the requested end position, not
					// nearest the snapped end node.
					endANode = GetNearestANodeToCluster(endPoint, startANode.sectionID);
				}
				else
				{
					path = new Array();
					callBack(path);
					return;
				}
			}
			if (!pathFinder.searching && !(pathFinder.thisFrameSearchedTime >= 0.01f))
			{
				pathFinder.StartCoroutine(pathFinder.SearchA(startANode, endANode, startPoint, endPoint, callBack));
			}
			else
			{
				queue.Add(new QueueItem(startANode, endANode, startPoint, endPoint, callBack));
			}
		}
	}

	/// <summary>
	/// Used by Update to start a dequeued Node request, with no budget check of its own.
	/// </summary>
	public virtual void GetPathQueue(Node startNode, Node endNode, Vector3 startPoint, Vector3 endPoint, System.Action<Array> callBack)
	{
		StartCoroutine(Search(startNode, endNode, startPoint, endPoint, callBack));
	}

	/// <summary>
	/// Used by Update to start a dequeued ANode request.
	/// </summary>
	public virtual void GetPathQueue(ANode startANode, ANode endANode, Vector3 startPos, Vector3 endPoint, System.Action<Array> callBack)
	{
		StartCoroutine(SearchA(startANode, endANode, startPos, endPoint, callBack));
	}

	/// <summary>
	/// Best-first search over ANode areas. Each node popped is closed and asked to ProcessNeighbour
	/// with endPos. Its neighbours that are still Unassigned then join the open heap keyed by
	/// scoreF. Neighbours already open are not re-keyed. The search ends when endANode is popped or
	/// the open list empties.
	/// </summary>
	public virtual IEnumerator SearchA(ANode startANode, ANode endANode, Vector3 startPos, Vector3 endPos, System.Action<Array> callBack)
	{
		float timeStart = Time.realtimeSinceStartup;
		float timeUsed = 0f;
		searching = true;
		bool pathFound = true;
		int searchCounter = 0;
		int loopCounter = 0;
		Array closeList = new Array();
		Array openList = new Array();
		BinaryHeap.ResetList();
		ANode[] nodeGraphMacro = NodeGeneratorJS.GetNodeGraphA();
		ANode currentANode = startANode;
		while (currentANode != endANode)
		{
			closeList.Add(currentANode);
			currentANode.listState = _ListState.Close;
			currentANode.ProcessNeighbour(endPos);
			ANode[] neighbours = currentANode.neighboursList;
			for (int i = 0; i < neighbours.Length; i++)
			{
				if (neighbours[i].listState == _ListState.Unassigned)
				{
					neighbours[i].listState = _ListState.Open;
					openList.Add(neighbours[i]);
					// The new neighbour is appended first, and InsertToListA receives the whole
					// list with its score to restore heap order.
					openList = BinaryHeap.InsertToListA(openList, neighbours[i].scoreF);
				}
			}
			if (openList.Count == 0)
			{
				pathFound = false;
				break;
			}
			// Pop: take the root, move the last element into slot 0, drop the last slot, then
			// RemoveFromListA reorders from 0.
			currentANode = (ANode)openList[0];
			openList[0] = openList[openList.Count - 1];
			openList.RemoveAt(openList.Count - 1);
			openList = BinaryHeap.RemoveFromListA(openList, 0);
			searchCounter++;
			loopCounter++;
			if (currentANode == endANode)
			{
				break;
			}
			if (loopCounter > searchLimitPerFrame)
			{
				timeUsed += Time.realtimeSinceStartup - timeStart;
				timeStart = Time.realtimeSinceStartup;
				loopCounter = 0;
				yield return null;
			}
		}
		// Built from the end backwards: endPos, then the border node of the end area facing its
		// parent, then a two- or three-point route through each middle area, then the start area's
		// centre and startPos. If no path was found, the list stays empty.
		Array path = new Array();
		if (pathFound)
		{
			path.Add(endPos);
			if (currentANode.parent != null)
				path.Add(GetNearestNodeFromNeighbourANode(endPos, currentANode, currentANode.parent).pos);
			while (currentANode.parent != null)
			{
				int previousID = currentANode.ID;
				currentANode = currentANode.parent;
				if (currentANode.parent != null)
				{
					Vector3[] aNodePath = GetShortestPathWithinANode((Vector3)path[path.Count - 1], currentANode, previousID, currentANode.parent.ID);
					if (aNodePath != null)
					{
						for (int j = 0; j < aNodePath.Length; j++)
						{
							path.Add(aNodePath[j]);
						}
					}
					else if (showDebugMessage)
					{
						Debug.Log("error");
					}
				}
			}
			path.Add(currentANode.pos);
			path.Add(startPos);
		}
		// If the goal was redirected or snapped to an area that does not contain endPos, endPos is
		// dropped so the path stops at that area.
		if (!IsPointWithinANode(endPos, endANode) && path.Count > 1)
		{
			path.RemoveAt(0);
		}
		// If this frame's budget is spent, smoothing waits one frame, when Update has restarted
		// the timer.
		thisFrameSearchedTime = Time.realtimeSinceStartup - thisFrameStartTime;
		if (!(thisFrameSearchedTime <= 0.01f))
		{
			yield return null;
		}
		path = PathSmoothing.SmoothPath(path, pathSmoothing);
		thisFrameSearchedTime = Time.realtimeSinceStartup - thisFrameStartTime;
		if (!(thisFrameSearchedTime <= 0.01f))
		{
			yield return null;
		}
		// Reversed to run from start to end, then smoothed again in that direction.
		path = InvertArray(path);
		path = PathSmoothing.SmoothPath(path, pathSmoothing);
		// The callback runs while searching is still true, so a GetPath call made inside it is
		// queued, not started.
		callBack(path);
		// Clears listState and parent on every ANode, since the next search treats Unassigned as
		// not yet seen.
		ResetA(nodeGraphMacro);
		searching = false;
		if (showDebugMessage)
		{
			timeUsed += Time.realtimeSinceStartup - timeStart;
			if (pathFound)
			{
				Debug.Log("Path Found. Searched " + searchCounter + " nodes, used " + timeUsed + "seconds");
			}
			else if (!pathFound)
			{
				Debug.Log("No Path. Searched " + searchCounter + " nodes, used " + timeUsed + "seconds");
			}
		}
		thisFrameSearchedTime = Time.realtimeSinceStartup - thisFrameStartTime;
	}

	/// <summary>
	/// Same best-first loop over Node cells, except that a neighbour must also be walkable to enter
	/// the open list.
	/// </summary>
	public virtual IEnumerator Search(Node start, Node end, Vector3 startPos, Vector3 endPos, System.Action<Array> callBack)
	{
		float timeStart = Time.realtimeSinceStartup;
		float timeUsed = 0f;
		searching = true;
		bool pathFound = true;
		int searchCounter = 0;
		int loopCounter = 0;
		Array closeList = new Array();
		Array openList = new Array();
		BinaryHeap.ResetList();
		ANode[] nodeGraphMacro = NodeGeneratorJS.GetNodeGraphA();
		Node currentNode = start;
		while (currentNode != end)
		{
			closeList.Add(currentNode);
			currentNode.listState = _ListState.Close;
			currentNode.ProcessNeighbour(end.pos);
			Node[] neighbours = currentNode.neighbourNode;
			for (int i = 0; i < neighbours.Length; i++)
			{
				if (neighbours[i].listState == _ListState.Unassigned && neighbours[i].walkable)
				{
					neighbours[i].listState = _ListState.Open;
					openList.Add(neighbours[i]);
					openList = BinaryHeap.InsertToList(openList, neighbours[i].scoreF);
				}
			}
			if (openList.Count == 0)
			{
				pathFound = false;
				break;
			}
			currentNode = (Node)openList[0];
			openList[0] = openList[openList.Count - 1];
			openList.RemoveAt(openList.Count - 1);
			openList = BinaryHeap.RemoveFromList(openList, 0);
			searchCounter++;
			loopCounter++;
			if (currentNode == end)
			{
				break;
			}
			if (loopCounter > searchLimitPerFrame)
			{
				timeUsed += Time.realtimeSinceStartup - timeStart;
				timeStart = Time.realtimeSinceStartup;
				loopCounter = 0;
				yield return null;
			}
		}
		// Follows parent links from the end node until a node has none, giving end-to-start
		// positions.
		Array path = new Array();
		if (pathFound)
		{
			while (currentNode != null)
			{
				path.Add(currentNode.pos);
				currentNode = currentNode.parent;
			}
		}
		thisFrameSearchedTime = Time.realtimeSinceStartup - thisFrameStartTime;
		if (!(thisFrameSearchedTime <= 0.01f))
		{
			yield return null;
		}
		// startPos and, after reversal, endPos are added even when no path was found, so a failed
		// search hands back startPos and endPos, smoothed.
		path.Add(startPos);
		path = PathSmoothing.SmoothPath(path, pathSmoothing);
		thisFrameSearchedTime = Time.realtimeSinceStartup - thisFrameStartTime;
		if (!(thisFrameSearchedTime <= 0.01f))
		{
			yield return null;
		}
		path = InvertArray(path);
		path.Add(endPos);
		path = PathSmoothing.SmoothPath(path, pathSmoothing);
		callBack(path);
		// Clears listState and parent on the whole Node graph before searching is released.
		Reset();
		searching = false;
		if (showDebugMessage)
		{
			timeUsed += Time.realtimeSinceStartup - timeStart;
			if (pathFound)
			{
				Debug.Log("Path Found. Searched " + searchCounter + " nodes, used " + timeUsed + "seconds");
			}
			else if (!pathFound)
			{
				Debug.Log("No Path. Searched " + searchCounter + " nodes, used " + timeUsed + "seconds");
			}
		}
		thisFrameSearchedTime = Time.realtimeSinceStartup - thisFrameStartTime;
	}

	/// <summary>
	/// Returns a new reversed Array and leaves p as it was.
	/// </summary>
	public virtual Array InvertArray(Array p)
	{
		Array inverted = new Array();
		for (int i = p.Count - 1; i >= 0; i--)
		{
			inverted.Add(p[i]);
		}
		return inverted;
	}

	/// <summary>
	/// Returns without change if the node graph is null.
	/// </summary>
	public virtual void Reset()
	{
		Node[] nodeGraph = NodeGeneratorJS.GetNodeGraph();
		if (nodeGraph == null)
		{
			return;
		}
		for (int i = 0; i < nodeGraph.Length; i++)
		{
			nodeGraph[i].listState = _ListState.Unassigned;
			nodeGraph[i].parent = null;
		}
	}

	/// <summary>
	/// The caller passes the array it read when its search began. A null array is ignored.
	/// </summary>
	public virtual void ResetA(ANode[] nodeGraphMacro)
	{
		if (nodeGraphMacro == null)
		{
			return;
		}
		for (int i = 0; i < nodeGraphMacro.Length; i++)
		{
			nodeGraphMacro[i].listState = _ListState.Unassigned;
			nodeGraphMacro[i].parent = null;
		}
	}

	public virtual void Main()
	{
	}
}
