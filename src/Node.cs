using System;
using UnityEngine;
using Array = UnityScript.Lang.Array;

/// <summary>
/// One grid cell or one waypoint. In grid mode the ID is the cell's index in the node graph.
/// </summary>
[Serializable]
public class Node
{
    public int ID;
    public Vector3 pos;

    public bool walkable = true;

    /// <summary>
    /// Sections are numbered from 1; 0 means not yet in a section.
    /// </summary>
    public int section = 0;

    /// <summary>
    /// The block (ANode) this cell belongs to in AGrid mode; -1 means in no block.
    /// </summary>
    public int aNodeID = -1;

    /// <summary>
    /// Empty at first, never null: Erode reads its Length for every node, unwalkable ones too.
    /// </summary>
    public Node[] neighbourNode = new Node[0];

    /// <summary>
    /// The cost of the link to neighbourNode at the same index.
    /// </summary>
    public float[] neighbourCost = new float[0];

    /// <summary>
    /// IDs of the other blocks this cell links to.
    /// </summary>
    public Array neighbourANodeID = new Array();

    public _ListState listState = _ListState.Unassigned;
    public Node parent = null;

    /// <summary>
    /// The cost so far plus the straight distance to the goal.
    /// </summary>
    public float scoreF;

    /// <summary>
    /// The cost so far from the start node along the parent links.
    /// </summary>
    private float scoreG;

    public Node(Vector3 pos, int id)
    {
        this.pos = pos;
        this.ID = id;
    }

    public void SetNeighbour(Array nodes, Array costs)
    {
        neighbourNode = (Node[])nodes.ToBuiltin(typeof(Node));
        neighbourCost = (float[])costs.ToBuiltin(typeof(float));
    }

    /// <summary>
    /// The A* step. The search marks and pushes the neighbours itself, so the list states are
    /// only read here.
    /// </summary>
    public void ProcessNeighbour(Vector3 goal)
    {
        // The start node has no parent, so its cost so far is 0 whatever an earlier search left.
        var costSoFar = (parent == null) ? 0 : scoreG;

        for (var i = 0; i < neighbourNode.Length; i++)
        {
            var n = neighbourNode[i];
            if (n.listState == _ListState.Close)
                continue;

            var cost = costSoFar + neighbourCost[i];
            if (n.listState == _ListState.Unassigned || cost < n.scoreG)
            {
                n.parent = this;
                n.scoreG = cost;
                n.scoreF = cost + Vector3.Distance(n.pos, goal);
            }
        }
    }
}
