/*
 * Builds a navigation graph in one of three forms, chosen by graphType, and exposes it through
 * static getters on the instance registered in Awake. Grid and AGrid modes do the following: cast
 * rays onto walkableLayer over a regular grid of cells; drop cells that overlap obstacleLayer;
 * link adjacent cells that pass distance, line-of-sight and slope tests; erode the walkable
 * border; and flood-fill connected sections. AGrid then merges the cells into rectangular blocks
 * with their own adjacency, and keeps only those blocks plus a per-cell walkable list. Line mode
 * instead links every pair of waypoint children that a sphere cast finds clear. GenerateGraph runs
 * once from Start and calls each step in order, since each step reads the neighbour lists or flags
 * the previous one left.
 */
using System;
using System.Collections;
using UnityEngine;
using Array = UnityScript.Lang.Array;

[Serializable]
[RequireComponent(typeof(PathFinderJS))]
public class NodeGeneratorJS : MonoBehaviour
{
    /// <summary>
    /// In Grid and AGrid modes there is one cell per slot, at index xIndex * row + zIndex, so
    /// stepping the index by 1 moves along Z and stepping by row moves along X. In Line mode there
    /// is one node per waypoint child. AGrid mode sets this to null once the blocks are built.
    /// </summary>
    private Node[] nodeGraph = null;
    /// <summary>
    /// Rectangular blocks built by GenerateMacro; each block's ID equals its index here, and
    /// neighbour lookups rely on that.
    /// </summary>
    private ANode[] nodeGraphMacro = null;

    [NonSerialized]
    public static NodeGeneratorJS nodeGenerator = null;

    public _Orientation gridOrientation = _Orientation.XZ;
    public _GraphType graphType = _GraphType.AGrid;

    /// <summary>
    /// Parent whose direct children are the waypoints used in Line mode.
    /// </summary>
    public Transform waypoint = null;

    public Area area = new Area(0, 0, 50, 50);

    /// <summary>
    /// Cell edge length; also the unit for the neighbour distance limits, the slope tolerance of
    /// blocks and the number of erosion passes.
    /// </summary>
    public float gridSize = 1;

    /// <summary>
    /// In degrees: compared directly with GetSlope's result, and converted to the block-merging
    /// tolerance in GenerateMacro.
    /// </summary>
    public float maxSlope = 10;

    public bool connectDiagonalNeighbour = false;

    /// <summary>
    /// Minimum number of erosion passes; Erode raises it when agentRadius spans more than 1.25
    /// cells.
    /// </summary>
    public int erodeIteration = 1;

    public float agentRadius = 1;

    /// <summary>
    /// Nodes are placed half this height away from the surface their ray hit.
    /// </summary>
    public float agentHeight = 2;

    /// <summary>
    /// Layers a grid ray must hit for a cell to have ground; the same layers also block the line
    /// between two candidate neighbour cells.
    /// </summary>
    public LayerMask walkableLayer;

    public LayerMask obstacleLayer;

    /// <summary>
    /// Limit on how far a block grows from its start cell along each axis, counted in added cells
    /// or strips.
    /// </summary>
    public float maxANodeSize = 20;

    public bool showDebugMessage = false;

    /// <summary>
    /// Walkable flag of each grid cell by index, kept in AGrid mode after nodeGraph is dropped.
    /// </summary>
    private bool[] walkableList = null;

    /// <summary>
    /// Debug colours: cells index them by section - 1, blocks by ANode.ID.
    /// </summary>
    private Color[] sectionColor;

    public bool showGizmo = false;

    public static _Orientation GetOrientation() { return nodeGenerator.gridOrientation; }

    public void Awake() { nodeGenerator = this; }

    public void Update()
    {
    }

    public void Start()
    {
        GenerateGraph();
    }

    /// <summary>
    /// Coroutine that rebuilds the whole graph every 0.2 seconds for as long as it runs; it has
    /// effect only when passed to StartCoroutine.
    /// </summary>
    public IEnumerator PeroidicGenerate()
    {
        while (true)
        {
            GenerateGraph();
            yield return new WaitForSeconds(0.2f);
        }
    }

    /// <summary>
    /// Dispatches on graphType; in Line mode nothing is rebuilt while waypoint is null, so any
    /// earlier graph stays in place.
    /// </summary>
    public void GenerateGraph()
    {
        if (graphType == _GraphType.Grid || graphType == _GraphType.AGrid)
        {
            GenerateNode();
        }
        else if (graphType == _GraphType.Line)
        {
            if (waypoint != null)
                GenerateWPMap();
        }
    }

    public void GenerateWPMap()
    {
        // Waypoints are numbered in child order, and that number is the node ID.
        nodeGraph = new Node[waypoint.childCount];

        RaycastHit hit = new RaycastHit();

        var i = 0;
        foreach (Transform wp in waypoint)
        {
            nodeGraph[i] = new Node(wp.position, i);
            i++;
        }

        if (showDebugMessage)
            Debug.Log(i + " nodes generated");

        // Every ordered pair is tested, so n waypoints cost n * (n - 1) sphere casts, and each
        // direction of a link is decided by its own cast.
        i = 0;
        foreach (Node node in nodeGraph)
        {
            var neighbours = new Array();
            var cost = new Array();
            foreach (Node neigh in nodeGraph)
            {
                if (node != neigh)
                {
                    var dir = (neigh.pos - node.pos).normalized;
                    var distance = Vector3.Distance(node.pos, neigh.pos);

                    // A sphere of agentRadius is swept toward the other waypoint with no layer
                    // mask, so any collider in the way blocks the link; the cost is the
                    // straight-line distance.
                    if (!Physics.SphereCast(node.pos, agentRadius, dir, out hit, distance))
                    {
                        neighbours.Add(neigh);
                        cost.Add(distance);
                    }
                }
            }

            node.SetNeighbour(neighbours, cost);

            if (showDebugMessage && neighbours.Count == 0)
                Debug.Log("node " + i + " has zero neighbour");

            i += 1;
        }

        // Groups the waypoints into connected sections the same way as grid cells.
        Clustering();
    }

    public void GenerateNode()
    {
        // Cell count: widthX 50, widthZ 50 and gridSize 1 give 2500 slots, which the loops below
        // fill in x-then-z order.
        var maxLength = (int)(Mathf.Ceil(area.widthX / gridSize) * Mathf.Ceil(area.widthZ / gridSize));
        nodeGraph = new Node[maxLength];

        var lastTime = Time.realtimeSinceStartup;
        int i = 0;
        int unwalkable = 0;
        
        var halfHeight = agentHeight / 2;
        RaycastHit hit = new RaycastHit();

        // X is the outer loop and Z the inner, giving index i = xIndex * row + zIndex; every
        // neighbour index calculation below depends on this layout.
        for (var x = area.startX; x < area.startX + area.widthX; x += gridSize)
            for (var z = area.startZ; z < area.startZ + area.widthZ; z += gridSize)
            {
                var walkable = false;

                // Rays pass through the cell centre; a cell starting at 0 with gridSize 1 is
                // sampled at 0.5.
                var x1 = x + gridSize / 2;
                var z1 = z + gridSize / 2;

                if (gridOrientation == _Orientation.XZ)
                {
                    // Cast straight down from far above; the first walkableLayer surface hit sets
                    // the ground height.
                    walkable = Physics.Raycast(new Vector3(x1, 99999, z1), Vector3.down, out hit, Mathf.Infinity, walkableLayer.value);
                    if (walkable)
                        this.nodeGraph[i] = new Node(new Vector3(x1, hit.point.y + halfHeight, z1), i);
                }
                else if (gridOrientation == _Orientation.XY)
                {
                    // XY mode casts along +Z from far behind, and places the node halfHeight
                    // toward -Z from the hit, which is the XY counterpart of standing above the
                    // ground.
                    walkable = Physics.Raycast(new Vector3(x1, z1, -99999), Vector3.forward, out hit, Mathf.Infinity, walkableLayer.value);
                    if (walkable)
                        this.nodeGraph[i] = new Node(new Vector3(x1, z1, hit.point.z - halfHeight), i);

                }

                // Cells with no ground still get a node at the origin, flagged unwalkable, so
                // every index stays filled and the index arithmetic holds.
                if (!walkable)
                {
                    unwalkable++;
                    this.nodeGraph[i] = new Node(Vector3.zero, i);
                    this.nodeGraph[i].walkable = false;
                }


                i++;
            }

        if (showDebugMessage)
        {
            var timeUsed = (Time.realtimeSinceStartup - lastTime);
            Debug.Log("generate " + i + " nodes, used " + timeUsed + "seconds. " + unwalkable + " nodes are unwalkable");
        }

        i=0;
        int unwalkableCount = 0;
        foreach (Node node in nodeGraph)
        {
            if (node.walkable)
            {
                int layer = obstacleLayer.value;
                // A cell is blocked if any obstacleLayer collider lies within 0.45 * agentRadius
                // of its node.
                var overlapColliders = Physics.OverlapSphere(node.pos, agentRadius*0.45f, layer);
                if (overlapColliders.Length > 0)
                {
                    node.walkable = false;
                    unwalkableCount++;
                }

            }
        }

        if (showDebugMessage)
            Debug.Log("check collider, " + unwalkableCount + " node(s) is deem unwalkable. ");

        var planarDistance = 0.0f;

        var distance = 0.0f;
        // With gridSize 1, straight neighbours are 1.0 apart and diagonal ones about 1.414: the
        // 1.5 limit admits both, the 1.1 limit only straight ones.
        if (connectDiagonalNeighbour)
            distance = gridSize*1.5f;
        else
            distance = gridSize*1.1f;

        lastTime = Time.realtimeSinceStartup;

        // As GenerateNode counts them: column is cells along X, row is cells along Z (Y in XY mode).
        int column = (int)Mathf.Ceil(area.widthX / gridSize);
        int row = (int)Mathf.Ceil(area.widthZ / gridSize);

        i = 0;
        foreach (Node n in this.nodeGraph)
        {
            if (n.walkable)
            {
                var tempNeighbour = new Array();
                var tempCost = new Array();
                var grid = new Node[8];
                var temp = new Array();

                var id = n.ID;

                // Cells outside the first and last X columns take all eight index neighbours; the
                // two checks skip the single slot that would fall outside the array, at id == row
                // and at the last middle index.
                if (id > row - 1 && id < row * column - row)
                {
                    if (id != row)
                        temp.Add(nodeGraph[id - row - 1]);
                    temp.Add(nodeGraph[id - row]);
                    temp.Add(nodeGraph[id - row + 1]);
                    temp.Add(nodeGraph[id - 1]);
                    temp.Add(nodeGraph[id + 1]);
                    temp.Add(nodeGraph[id + row - 1]);
                    temp.Add(nodeGraph[id + row]);
                    if (id != row * column - row - 1)
                        temp.Add(nodeGraph[id + row + 1]);
                }
                else if (id <= row - 1)
                {
                    // First X column: nothing exists at id - row, so only same-column and
                    // next-column slots are taken, each one bounds-checked.
                    if (id != 0)
                        temp.Add(nodeGraph[id - 1]);
                    if (nodeGraph.Length > id + 1)
                        temp.Add(nodeGraph[id + 1]);
                    if (column > 0)
                    {
                        if (nodeGraph.Length > id + row - 1)
                            temp.Add(nodeGraph[id + row - 1]);
                        if (nodeGraph.Length > id + row)
                            temp.Add(nodeGraph[id + row]);
                        if (nodeGraph.Length > id + row + 1)
                            temp.Add(nodeGraph[id + row + 1]);

                    }
                }
                else if (id >= row * column - row)
                {
                    // Last X column: there is no next column, so only same-column and
                    // previous-column slots are taken.
                    temp.Add(nodeGraph[id - 1]);
                    if (id != row * column - 1)
                        temp.Add(nodeGraph[id + 1]);
                    temp.Add(nodeGraph[id - row - 1]);
                    temp.Add(nodeGraph[id - row]);
                    temp.Add(nodeGraph[id - row + 1]);
                }

                // Index neighbours at either end of a column wrap to the far end of an adjacent
                // column; the planar distance test below rejects them, just as it rejects
                // diagonals when diagonal links are off.
                grid = (Node[])temp.ToBuiltin(typeof(Node));

                foreach (Node ONode in grid)
                {
                    if (ONode != null && ONode.walkable)
                    {
                        if (gridOrientation == _Orientation.XZ)
                            planarDistance = GetHorizontalDistance(this.nodeGraph[i].pos, ONode.pos);
                        else if (gridOrientation == _Orientation.XY)
                            planarDistance = GetVerticalXYDistance(this.nodeGraph[i].pos, ONode.pos);

                        // A link needs all three tests to pass: planar distance under the limit,
                        // no walkableLayer surface between the two raised node positions, and a
                        // slope of at most maxSlope. For example, a rise of 0.5 over 1 is about
                        // 26.6 degrees and fails the default of 10.
                        if (planarDistance < distance &&
                            !Physics.Linecast(this.nodeGraph[i].pos, ONode.pos, walkableLayer.value) &&
                            Mathf.Abs(this.GetSlope(this.nodeGraph[i].pos, ONode.pos)) <= this.maxSlope)
                        {
                            tempNeighbour.Push(ONode);
                            tempCost.Push(planarDistance);
                        }
                    }

                }

                // The cost is the planar distance, so a difference in height adds nothing to it.
                this.nodeGraph[i].SetNeighbour(tempNeighbour, tempCost);

                if (showDebugMessage && tempNeighbour.Count == 0)
                    Debug.Log("no heighbour. node number " + i + "  " + tempNeighbour.Count);
            }

            i++;
        }

        if (showDebugMessage)
        {
            var timeUsed = (Time.realtimeSinceStartup - lastTime);
            Debug.Log("connect neighbour for " + i + " nodes, used " + timeUsed + "seconds");
        }

        // Erosion and clustering read the neighbour lists, so they can only run once every list
        // exists.
        Erode();

        if (showDebugMessage)
        {
            i = 0;
            foreach (Node node in nodeGraph)
            {
                if (!node.walkable)
                    i++;
            }
            Debug.Log("total unwalkable nodes: " + i);
        }

        Clustering();

        // AGrid keeps only the blocks and walkableList and drops the cells; Grid keeps the cells
        // and drops any earlier blocks.
        if (graphType == _GraphType.AGrid)
        {
            GenerateMacro(row, column);
            GenerateWalkableList();
            this.nodeGraph = null;
        }
        else
            this.nodeGraphMacro = null;
    }

    public void GenerateWalkableList()
    {
        // Snapshot of every cell's walkable flag, taken by index before nodeGraph is cleared.
        walkableList = new bool[nodeGraph.Length];
        for (var i = 0; i < nodeGraph.Length; i++)
            walkableList[i] = nodeGraph[i].walkable;
    }

    /// <summary>
    /// Greedily covers the walkable cells with rectangles. From each unassigned cell, in index
    /// order, it first grows a strip along consecutive indices (Z within one X column). It then
    /// stacks whole strips from the following columns while each one matches, and finally derives
    /// each block's neighbours, border cells, centre and size. rowLength must be the
    /// cells-per-column count that was used for indexing.
    /// </summary>
    public void GenerateMacro(int rowLength, int columnLength)
    {
        var tempList = new Array();

        // Tolerance on the difference between normalized direction components: maxSlope 10 and
        // gridSize 1 give tan(10°) * 0.25 ≈ 0.044.
        var slope = Mathf.Tan(maxSlope * Mathf.Deg2Rad) * gridSize * 0.25f;

        for (var i = 0; i < nodeGraph.Length; i++)
        {
            var node = nodeGraph[i];

            // aNodeID -1 marks a cell not yet in a block; once a block claims a cell it is
            // skipped, so each walkable cell ends up in exactly one block.
            if (node.walkable && node.aNodeID == -1)
            {
                var addList = new Array();
                var xAddTimes = 1;
                var xAddCount = 0;
                var zAddTimes = 0;
                var sectionSlope = 0.0f;

                addList.Add(node);

                while (true)
                {
                    // The reference slope is the direction from the start cell to the next index,
                    // taken once per block.
                    if (xAddCount == 0)
                        if (i + 1 < this.nodeGraph.Length)
                        {
                            if (gridOrientation == _Orientation.XZ)
                                sectionSlope = (nodeGraph[i + 1].pos - node.pos).normalized.y;
                            else if (gridOrientation == _Orientation.XY)
                                sectionSlope = (nodeGraph[i + 1].pos - node.pos).normalized.z;
                        }

                    xAddCount += 1;
                    // Stops at the end of the current X column; with rowLength 50, a block
                    // starting at index 48 can add only one more cell.
                    if (i % rowLength + xAddCount >= rowLength)
                        break;

                    if (nodeGraph[i + xAddCount].walkable)
                        if (nodeGraph[i + xAddCount].aNodeID == -1)
                        {
                            var value = 0.0f;
                            if (gridOrientation == _Orientation.XZ)
                                value = (nodeGraph[i + xAddCount].pos - node.pos).normalized.y;
                            else if (gridOrientation == _Orientation.XY)
                                value = (nodeGraph[i + xAddCount].pos - node.pos).normalized.z;

                            // Each candidate is compared by its direction from the start cell, not
                            // from the cell before it.
                            if (Mathf.Abs(value - sectionSlope) < slope)
                            {
                                addList.Add(nodeGraph[i + xAddCount]);
                                xAddTimes += 1;

                                // The limit is checked after adding, so with maxANodeSize 20 a
                                // strip holds at most 21 cells.
                                if (xAddCount >= maxANodeSize)
                                    break;
                            }
                            else
                                break;
                        }
                        else
                            break;
                    else
                        break;
                }

                while (true)
                {
                    // The reference for stacking strips is the direction from the start cell to
                    // the cell one column over.
                    if (zAddTimes == 0)
                        if (i + rowLength < this.nodeGraph.Length)
                        {
                            if (gridOrientation == _Orientation.XZ)
                                sectionSlope = (nodeGraph[i + rowLength].pos - node.pos).normalized.y;
                            else if (gridOrientation == _Orientation.XY)
                                sectionSlope = (nodeGraph[i + rowLength].pos - node.pos).normalized.z;
                        }

                    zAddTimes += 1;

                    // Stops once the next strip would lie past the last column.
                    if (i + zAddTimes * rowLength >= this.nodeGraph.Length)
                        break;

                    var rowList = new Array();
                    var canAdd = true;
                    // A strip is accepted only if all xAddTimes of its cells are walkable,
                    // unassigned and slope-consistent with the cell one column back; otherwise
                    // growth ends and the partial strip is discarded.
                    for (var j1 = 0; j1 < xAddTimes; j1++)
                    {
                        var index = i + zAddTimes * rowLength + j1;
                        if (nodeGraph[index].walkable)
                            if (nodeGraph[index].aNodeID == -1)
                            {
                                var value = 0.0f;
                                if (gridOrientation == _Orientation.XZ)
                                    value = (nodeGraph[index].pos - nodeGraph[index - rowLength].pos).normalized.y;
                                else if (gridOrientation == _Orientation.XY)
                                    value = (nodeGraph[index].pos - nodeGraph[index - rowLength].pos).normalized.z;


                                if (Mathf.Abs(value - sectionSlope) < slope)
                                    rowList.Add(nodeGraph[index]);
                                else
                                {
                                    canAdd = false;
                                    break;
                                }
                            }
                            else
                            {
                                canAdd = false;
                                break;
                            }
                        else
                        {
                            canAdd = false;
                            break;
                        }

                    }

                    if (canAdd)
                    {
                        foreach (Node node1 in rowList)
                        {
                            addList.Add(node1);
                        }
                        // The same after-adding limit as above, so a block has at most
                        // maxANodeSize + 1 strips.
                        if (zAddTimes >= maxANodeSize)
                            break;
                    }
                    else
                        break;
                }

                // The ID is the block's position in tempList, so nodeGraphMacro[id] finds it
                // later.
                var newANode = new ANode(tempList.Count);
                newANode.allNodesList = (Node[])addList.ToBuiltin(typeof(Node));
                // The block takes the section of its start cell.
                newANode.sectionID = newANode.allNodesList[0].section;

                foreach (Node n in newANode.allNodesList)
                    n.aNodeID = tempList.Count;

                tempList.Add(newANode);
            }
        }

        nodeGraphMacro = (ANode[])tempList.ToBuiltin(typeof(ANode));

        // Second pass, run after every walkable cell has a block, so a neighbour cell's aNodeID is
        // always a valid index.
        foreach (ANode aNode in nodeGraphMacro)
        {
            var tempNeigh = new Array();
            var neighNodeList = new Array();
            var edgeNodes = new Array();

            foreach (Node n in aNode.allNodesList)
            {
                aNode.pos += n.pos;
                // After Erode's last ResetNeighbour, neighbour lists hold only walkable cells, and
                // every walkable cell has been given a block.
                foreach (Node n1 in n.neighbourNode)
                {
                    if (n1.aNodeID != aNode.ID)
                    {
                        // Records which other blocks this border cell touches; tempNeigh gathers
                        // the distinct neighbouring blocks, and neighNodeList the border cells.
                        if (!DoesArrayContainsElement(n.neighbourANodeID, n1.aNodeID))
                            n.neighbourANodeID.Add(n1.aNodeID);
                        if (!DoesArrayContainsElement(neighNodeList, n))
                            neighNodeList.Add(n);
                        if (!DoesArrayContainsElement(tempNeigh, nodeGraphMacro[n1.aNodeID]))
                            tempNeigh.Add(nodeGraphMacro[n1.aNodeID]);
                    }
                }
            }


            // For each neighbour block, this collects the border nodes that touch it. When there
            // are several, they are reduced to the two extremes along the shared edge: site1 with
            // the largest coordinate and site2 with the smallest. The first two nodes decide the
            // edge's direction; equal x means it runs along Z (Y in XY mode).
            for (int k = 0; k < tempNeigh.length; k++)
            {
                var temp = new Array();

                var tempColor = new Color(
                    UnityEngine.Random.Range(0.5f, 1f),
                    UnityEngine.Random.Range(0.5f, 1f),
                    UnityEngine.Random.Range(0.5f, 1f),
                    1);

                ANode n1 = (ANode)tempNeigh[k];

                foreach (Node n2 in neighNodeList)
                {
                    if (DoesArrayContainsElement(n2.neighbourANodeID, n1.ID))
                        temp.Add(n2);
                }

                if (temp.Count > 1)
                {
                    Node site1 = null;
                    Node site2 = null;

                    var node1 = (Node)temp[0];
                    var node2 = (Node)temp[1];
                    var value = node1.pos - node2.pos;

                    var max = float.NegativeInfinity;
                    var min = float.PositiveInfinity;

                    if (value.x == 0)
                    {
                        foreach (Node n2 in temp)
                        {
                            var along = gridOrientation == _Orientation.XY ? n2.pos.y : n2.pos.z;
                            if (along > max)
                            {
                                max = along;
                                site1 = n2;
                            }
                            if (along < min)
                            {
                                min = along;
                                site2 = n2;
                            }
                        }
                    }
                    else if (gridOrientation == _Orientation.XZ &&
                             value.z == 0)
                    {
                        foreach (Node n2 in temp)
                        {
                            if (n2.pos.x > max)
                            {
                                max = n2.pos.x;
                                site1 = n2;
                            }
                            if (n2.pos.x < min)
                            {
                                min = n2.pos.x;
                                site2 = n2;
                            }
                        }
                    }
                    else if (gridOrientation == _Orientation.XY && value.y == 0)
                    {
                        foreach (Node n2 in temp)
                        {
                            if (n2.pos.x > max)
                            {
                                max = n2.pos.x;
                                site1 = n2;
                            }
                            if (n2.pos.x < min)
                            {
                                min = n2.pos.x;
                                site2 = n2;
                            }
                        }
                    }
                    temp = new Array();
                    temp.Add(site1);
                    temp.Add(site2);
                }
                // Every neighbouring block is touched by at least one border cell, so edgeNodes
                // gets one entry per block, in tempNeigh order.
                if (temp.Count > 0)
                    edgeNodes.Add(temp);
            }

            // The centre is the mean of the member cell positions summed above.
            aNode.pos = aNode.pos/aNode.allNodesList.Length;
            aNode.neighboursList = (ANode[])tempNeigh.ToBuiltin(typeof(ANode));

            foreach (Array n in edgeNodes)
            {
                var arr = (Node[])n.ToBuiltin(typeof(Node));
                aNode.sortedNeighbourNodes.Add(arr);
            }

            var maxX = float.NegativeInfinity;
            var minX = float.PositiveInfinity;
            var maxZ = float.NegativeInfinity;
            var minZ = float.PositiveInfinity;
            var maxY = float.NegativeInfinity;
            var minY = float.PositiveInfinity;


            for (var i = 0; i < aNode.allNodesList.Length; i++)
            {
                var node = aNode.allNodesList[i];
                if (gridOrientation == _Orientation.XZ)
                {
                    if (node.pos.x > maxX)
                        maxX = node.pos.x;
                    if (node.pos.x < minX)
                        minX = node.pos.x;
                    if (node.pos.z > maxZ)
                        maxZ = node.pos.z;
                    if (node.pos.z < minZ)
                        minZ = node.pos.z;
                }
                else if (gridOrientation == _Orientation.XY)
                {
                    if (node.pos.x > maxX)
                        maxX = node.pos.x;
                    if (node.pos.x < minX)
                        minX = node.pos.x;
                    if (node.pos.y > maxY)
                        maxY = node.pos.y;
                    if (node.pos.y < minY)
                        minY = node.pos.y;
                }
            }
            // Extent of the cell centres plus one cell; centres from x 0.5 to 2.5 with gridSize 1
            // give a width of 3.
            aNode.width = maxX - minX + gridSize;
            if (gridOrientation == _Orientation.XZ)
                aNode.length = maxZ - minZ + gridSize;
            else if (gridOrientation == _Orientation.XY)
                aNode.length = maxY - minY + gridSize;

            // The member list is released; only the border cells in sortedNeighbourNodes keep
            // references to cells.
            aNode.allNodesList = null;
        }

        if (showDebugMessage)
            Debug.Log("finish generating nodeGraphMacro, total ANode count: " + nodeGraphMacro.Length);

        // Block gizmos index these colours by ANode.ID, which stays below this count.
        GenerateColor(tempList.Count + 2);
    }

    /// <summary>
    /// Linear membership scans; the Node and ANode overloads match by ID, not by reference.
    /// </summary>
    public bool DoesArrayContainsElement(Array list, int element)
    {
        foreach (int value in list)
        {
            if (element == value)
                return true;
        }

        return false;
    }

    public bool DoesArrayContainsElement(Array list, Node element)
    {
        foreach (Node node in list)
        {
            if (element.ID == node.ID)
                return true;
        }

        return false;
    }

    public bool DoesArrayContainsElement(Array list, ANode element)
    {
        foreach (ANode aNode in list)
        {
            if (element.ID == aNode.ID)
                return true;
        }

        return false;
    }

    /// <summary>
    /// Erode
    ///<para>It used to erode the edge of walkable area</para>
    ///<para>Node that has below connection is erode: </para>
    ///<para>1. it has fewer than 4 neighbours, or fewer than 8 if connectDiagonalNeighbour is setting</para>
    ///<para>2. if connectDiagonalNeighbour is not setting, it has at most 2 neighbours but more than 2 walkable diagonal nodes</para>
    /// </summary>
    public void Erode()
    {
        if (showDebugMessage)
            Debug.Log("Erode");

        // Each pass disables cells with fewer links than a full interior cell has, then
        // ResetNeighbour removes those cells from the others' lists, so the walkable border
        // shrinks by about one cell per pass.
        var minNeighbourCount = 4;
        if (connectDiagonalNeighbour)
            minNeighbourCount = 8;

        var iterationCount = erodeIteration;
        // For example, agentRadius 3 with gridSize 1 gives a ratio of 3, which is above 1.25, so
        // at least 3 passes run.
        if (agentRadius / gridSize > 1.25f)
            iterationCount = (int)Mathf.Max(erodeIteration, Mathf.Ceil(agentRadius / gridSize));

        for (var i = 0; i < iterationCount; i++)
        {
            // Counts come from lists built before this pass, so cells disabled in the same pass
            // don't affect each other until ResetNeighbour runs.
            foreach (Node n in nodeGraph)
            {
                if (n.neighbourNode.Length < minNeighbourCount)
                    n.walkable = false;
            }

            ResetNeighbour();
        }

        // Without diagonal links, a cell with at most two straight links but more than two
        // walkable diagonal cells is also removed.
        if (!connectDiagonalNeighbour)
        {
            int column = (int)Mathf.Ceil(area.widthX / gridSize);
            int row = (int)Mathf.Ceil(area.widthZ / gridSize);

            for (var i = 0; i < nodeGraph.Length; i++)
            {
                Node n = nodeGraph[i];
                if (n.walkable && n.neighbourNode.Length <= 2)
                {
                    var count = 0;
                    // Only cells in the middle band are checked. At i == row, i - row - 1 is -1.
                    if (i > row - 1 && i < row * column - row)
                    {
                        if (i - row - 1 >= 0 && nodeGraph[i - row - 1].walkable)
                            count += 1;
                        if (i - row + 1 < nodeGraph.Length && nodeGraph[i - row + 1].walkable)
                            count += 1;
                        if (i + row - 1 < nodeGraph.Length && nodeGraph[i + row - 1].walkable)
                            count += 1;
                        if (i + row + 1 < nodeGraph.Length && nodeGraph[i + row + 1].walkable)
                            count += 1;

                        if (count > 2)
                            n.walkable = false;
                    }
                }
            }

            ResetNeighbour();
        }
    }

    /// <summary>
    /// Cuts each walkable cell's links down to walkable targets, keeping each cost paired with its
    /// target by position; unwalkable cells keep their old lists.
    /// </summary>
    public void ResetNeighbour()
    {
        foreach (Node node in nodeGraph)
        {
            if (node.walkable)
            {
                var tempNeighbour = new Array();
                var tempCost = new Array();

                var j = 0;
                foreach (var n in node.neighbourNode)
                {
                    if (n.walkable)
                    {
                        tempNeighbour.Add(n);
                        tempCost.Add(node.neighbourCost[j]);
                    }

                    j += 1;
                }

                node.SetNeighbour(tempNeighbour, tempCost);
            }
        }
    }

    /// <summary>
    /// Breadth-first flood fill over neighbour links that numbers connected groups of walkable
    /// nodes 1, 2, 3 and so on. Each group is seeded by the first unlabelled walkable node in array
    /// order, and section 0 means unlabelled.
    /// </summary>
    public void Clustering()
    {
        var sectionName = 1;
        var q = new Array();

        var n = GetUnsectionedNode();
        if (n != null)
            n.section = sectionName;

        while (n != null)
        {
            foreach (Node n1 in n.neighbourNode)
            {
                if (n1.section == 0 && n1.walkable)
                {
                    n1.section = sectionName;
                    q.Add(n1);
                }
            }

            if (q.Count > 0)
            {
                n = (Node)q[0];
                // Taking from the front and adding at the back makes q a FIFO queue.
                q.RemoveAt(0);
            }
            else
                n = null;

            if (n == null)
            {
                n = GetUnsectionedNode();

                if (n != null)
                {
                    sectionName += 1;
                    n.section = sectionName;
                }
            }
        }

        // sectionName is the highest section number, and nodes index colours with section - 1, so
        // this many colours covers them all.
        GenerateColor(sectionName);

        if (showDebugMessage)
            Debug.Log("Total section count: " + sectionName);
    }

    /// <summary>
    /// Scans from index 0 on every call.
    /// </summary>
    public Node GetUnsectionedNode()
    {
        //looking head on list of nodes which haven't been assign a section

        Node temp = null;

        foreach (Node n in nodeGraph)
            if (n.walkable && n.section == 0)
            {
                temp = n;
                break;
            }

        return temp;
    }

    /// <summary>
    /// Each channel is random between 0.25 and 1; the array is replaced on every call.
    /// </summary>
    public void GenerateColor(int sum)
    {
        sectionColor = new Color[sum];

        for (var i = 0; i < sum; i++)
            sectionColor[i] = new Color(
                UnityEngine.Random.Range(0.25f, 1f),
                UnityEngine.Random.Range(0.25f, 1f),
                UnityEngine.Random.Range(0.25f, 1f),
                1);
    }

    /// <summary>
    /// Return distance in xz plane
    /// </summary>
    public float GetHorizontalDistance(Vector3 p1, Vector3 p2)
    {
        p1.y = 0;
        p2.y = 0;
        return Vector3.Distance(p1, p2);
    }

    /// <summary>
    /// Return distance in xy plane
    /// </summary>
    public float GetVerticalXYDistance(Vector3 p1, Vector3 p2)
    {
        p1.z = 0;
        p2.z = 0;
        return Vector3.Distance(p1, p2);
    }

    /// <summary>
    /// Angle in degrees of p1's rise above p2 over their planar distance; it is positive when p1 is
    /// higher, which is why callers take the absolute value. A rise of 1 over 1 gives 45.
    /// </summary>
    public float GetSlope(Vector3 p1, Vector3 p2)
    {
        float a;
        float b;
        float distance;
        float s;
        float t;
        if (gridOrientation == _Orientation.XZ)
        {
            a = p1.y;
            b = p2.y;
            distance = GetHorizontalDistance(p1, p2);
            s = (a - b) / distance;
            t = Mathf.Atan(s) * Mathf.Rad2Deg;
        }
        else if (gridOrientation == _Orientation.XY)
        {
            a = p1.z;
            b = p2.z;
            distance = GetVerticalXYDistance(p1, p2);
            s = (a - b) / distance;
            t = Mathf.Atan(s) * Mathf.Rad2Deg;
        }
        else
            t = 0;
        return t;
    }

    public void ClearNode()
    {
        nodeGraph = null;
        nodeGraphMacro = null;
    }

    public static _GraphType GetGraphType() { return nodeGenerator.graphType; }

    public static Node[] GetNodeGraph() { return (nodeGenerator == null) ? null : nodeGenerator.nodeGraph; }

    public static ANode[] GetNodeGraphA() { return (nodeGenerator == null) ? null : nodeGenerator.nodeGraphMacro; }

    /// <summary>
    /// In AGrid mode this is the only per-cell data left after generation.
    /// </summary>
    public static bool[] GetWalkableList() { return nodeGenerator.walkableList; }

    public static float GetGridSize() { return nodeGenerator.gridSize; }

    public static Area GetGridArea() { return nodeGenerator.area; }

    /// <summary>
    /// Debug coroutine: every 0.1 seconds it draws one node in blue and its neighbours in red, each
    /// raised one unit above the last, then wraps back to the first node. It needs nodeGraph, which
    /// AGrid mode clears.
    /// </summary>
    public IEnumerator CycleNode()
    {
        var i = 0;
        while (true)
        {
            Node n = nodeGraph[i];

            DebugDraw.Rect(n.pos, 1, 1, Color.blue, 0.1f);

            int c = 1;
            foreach (Node n1 in n.neighbourNode)
            {
                DebugDraw.Rect(n1.pos + new Vector3(0, c, 0), 1, 1, Color.red, 0.1f);

                c += 1;
            }

            i += 1;
            if (i == nodeGraph.Length) i = 0;

            yield return new WaitForSeconds(0.1f);
        }
    }

    public void OnDrawGizmos()
    {
        if (showGizmo)
        {
            // The area outline is centred on the grid region and lies flat at height 0 (depth 0 in
            // XY mode).
            var centerX = area.startX + area.widthX / 2;
            var centerZ = area.startZ + area.widthZ / 2;

            if (gridOrientation == _Orientation.XZ)
                Gizmos.DrawWireCube(new Vector3(centerX, 0, centerZ), new Vector3(area.widthX, 0, area.widthZ));
            else if (gridOrientation == _Orientation.XY)
                Gizmos.DrawWireCube(new Vector3(centerX, centerZ, 0), new Vector3(area.widthX, area.widthZ, 0));

            if (nodeGraph != null)
            {
                foreach (Node n in nodeGraph)
                {
                    if (n != null)
                    {
                        // Clustering gives every walkable node a section of 1 or more, so section
                        // - 1 indexes sectionColor.
                        if (n.walkable && n.section >= 0)
                        {
                            if (sectionColor != null)
                                Gizmos.color = sectionColor[n.section - 1];

                            if (graphType == _GraphType.Grid)
                            {
                                // Cells are drawn at ground level by undoing the halfHeight offset
                                // applied when each node was placed.
                                if (gridOrientation == _Orientation.XZ)
                                    Gizmos.DrawWireCube(n.pos + new Vector3(0, -agentHeight/2, 0),
                                        new Vector3(gridSize, 0, gridSize));
                                else if (gridOrientation == _Orientation.XY)
                                    Gizmos.DrawWireCube(n.pos + new Vector3(0, 0, agentHeight/2),
                                        new Vector3(gridSize, gridSize, 0));
                            }
                            else if (graphType == _GraphType.Line)
                            {
                                // Waypoints are drawn as spheres of radius gridSize, with a line
                                // to each linked waypoint.
                                Gizmos.DrawWireSphere(n.pos + new Vector3(0, -agentHeight / 2, 0), gridSize);

                                foreach (Node n1 in n.neighbourNode)
                                {
                                    Gizmos.DrawLine(n.pos, n1.pos);
                                }
                            }
                        }
                    }
                }
            }

            if (nodeGraphMacro != null && nodeGraphMacro.Length > 0)
            {
                foreach (ANode n in nodeGraphMacro)
                {
                    // Each block is outlined as a rectangle of width by length around its centre.
                    Gizmos.color = sectionColor[n.ID];

                    var pos = n.pos;
                    var width = n.width/2;
                    var length = n.length / 2;

                    if (gridOrientation == _Orientation.XZ)
                    {
                        Gizmos.DrawLine(pos + new Vector3(width, 0, -length), pos + new Vector3(width, 0, length));
                        Gizmos.DrawLine(pos + new Vector3(width, 0, -length), pos + new Vector3(-width, 0, -length));
                        Gizmos.DrawLine(pos + new Vector3(-width, 0, length), pos + new Vector3(-width, 0, -length));
                        Gizmos.DrawLine(pos + new Vector3(-width, 0, length), pos + new Vector3(width, 0, length));
                    }
                    else if (gridOrientation == _Orientation.XY)
                    {
                        Gizmos.DrawLine(pos + new Vector3(width, -length, 0), pos + new Vector3(width, length, 0));
                        Gizmos.DrawLine(pos + new Vector3(width, -length, 0), pos + new Vector3(-width, -length, 0));
                        Gizmos.DrawLine(pos + new Vector3(-width, length, 0), pos + new Vector3(-width, -length, 0));
                        Gizmos.DrawLine(pos + new Vector3(-width, length, 0), pos + new Vector3(width, length, 0));
                    }
                }
            }
        }
    }
}
