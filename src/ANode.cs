using System;
using UnityEngine;
using Array = UnityScript.Lang.Array;

/// <summary>
/// A block of cells in AGrid mode. Its ID is its index in the macro graph.
/// </summary>
[Serializable]
public class ANode
{
    public int ID;

    /// <summary>
    /// Summed over the block's cells, then averaged to the centre by NodeGeneratorJS.
    /// </summary>
    public Vector3 pos = Vector3.zero;

    public float width;
    public float length;

    public int sectionID;

    public Node[] allNodesList;

    public ANode[] neighboursList = new ANode[0];

    /// <summary>
    /// One Node[] per neighbour block, in neighboursList order: this block's cells on the shared
    /// edge.
    /// </summary>
    public Array sortedNeighbourNodes = new Array();

    public _ListState listState = _ListState.Unassigned;
    public ANode parent = null;

    /// <summary>
    /// The cost so far plus the straight distance to the goal.
    /// </summary>
    public float scoreF;

    /// <summary>
    /// The cost so far from the start block along the parent links.
    /// </summary>
    private float scoreG;

    public ANode(int id)
    {
        this.ID = id;
    }

    /// <summary>
    /// The A* step, as Node.ProcessNeighbour; a link costs the distance between the two centres.
    /// </summary>
    public void ProcessNeighbour(Vector3 goal)
    {
        var costSoFar = (parent == null) ? 0 : scoreG;

        foreach (ANode n in neighboursList)
        {
            if (n.listState == _ListState.Close)
                continue;

            var cost = costSoFar + Vector3.Distance(pos, n.pos);
            if (n.listState == _ListState.Unassigned || cost < n.scoreG)
            {
                n.parent = this;
                n.scoreG = cost;
                n.scoreF = cost + Vector3.Distance(n.pos, goal);
            }
        }
    }
}
