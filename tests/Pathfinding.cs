/*
 * Tests the pathfinding kit inside a scene that Build registers and starts, with one frame run so
 * that NodeGeneratorJS has made its graph before any check. The graph is then read through the
 * static GetNodeGraph and GetNodeGraphA. Paths come from PathFinderJS.GetPath, whose callback may
 * answer frames later, so Ask and Until keep running frames until there is an answer or an agent
 * arrives. The finder's settings sit in the static PathFinderJS.pathFinder and are changed after
 * Build. Paths come back as a UnityScript Array of Vector3 points.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using Array = UnityScript.Lang.Array;

/// <summary>
/// The pathfinding kit's jobs, each run in a scene built as a Unity user builds one: a
/// 20 x 20 ground on layer 8 (top at y 0), obstacles on layer 9, one object with NodeGeneratorJS and
/// PathFinderJS, and the agents. Graph nodes sit 1 above the ground (agentHeight 2).
/// </summary>
public class Pathfinding
{
    /// <summary>
    /// The generator takes layer masks, so each layer becomes a bit: the ground's layer 8 is the
    /// mask 256.
    /// </summary>
    const int Ground = 8, Obstacle = 9;
    /// <summary>
    /// One point on each side of the wall at x 10, both at the height where nodes sit.
    /// </summary>
    static readonly Vector3 West = new Vector3(5, 1, 10), East = new Vector3(15, 1, 10);

    /// <summary>
    /// The collider's box is centred on the object, and its size is in world units.
    /// </summary>
    static GameObject Box(string name, int layer, Vector3 center, Vector3 size)
    {
        var go = new GameObject(name) { layer = layer };
        go.transform.position = center;
        go.AddComponent<BoxCollider>().size = size;
        return go;
    }

    /// <summary>A wall from z 4 to 16 across the middle of the ground; a cut runs its whole length.</summary>
    static void Wall() { Box("wall", Obstacle, new Vector3(10, 1, 10), new Vector3(2, 2, 12)); }
    /// <summary>
    /// The cut is the wall lengthened to 20, covering x 9 to 11 over z 0 to 20. It spans the whole
    /// ground and splits the walkable cells into two sections. The 12-long wall, from z 4 to 16,
    /// leaves a way round each end.
    /// </summary>
    static void Cut() { Box("cut", Obstacle, new Vector3(10, 1, 10), new Vector3(2, 2, 20)); }

    /// <summary>
    /// Called inside a scene builder, so the setup's field values are set before Player wakes the
    /// component after the builder returns.
    /// </summary>
    static GameObject Agent<T>(Vector3 at, Action<T> setup) where T : Component
    {
        var go = new GameObject(typeof(T).Name);
        go.transform.position = at;
        setup(go.AddComponent<T>());
        return go;
    }

    /// <summary>
    /// The points become children of one parent, read back in the order added. Tests pass
    /// [0].parent as the generator's waypoint root.
    /// </summary>
    static Transform[] Waypoints(params Vector3[] points)
    {
        var parent = new GameObject("waypoints");
        foreach (var p in points)
        {
            var child = new GameObject("wp");
            child.transform.position = p;
            child.transform.parent = parent.transform;
        }
        return parent.transform.Cast<Transform>().ToArray();
    }

    /// <summary>
    /// The camera stands 20 above and 10 behind the point and looks along (0, -20, 10), so the ray
    /// through the screen centre, where the mouse is put, lands on it. For (15, 0, 10) the camera
    /// sits at (15, 20, 0).
    /// </summary>
    static void Camera(Vector3 lookAt)
    {
        var cam = new GameObject("camera").AddComponent<Camera>();
        cam.transform.position = lookAt + new Vector3(0, 20, -10);
        cam.transform.rotation = Quaternion.LookRotation(new Vector3(0, -20, 10));
        Input.mousePosition = new Vector3(Screen.width / 2, Screen.height / 2, 0);
    }

    /// <summary>
    /// Register replaces the scene on each call, and Player.Start clears the previous one. The area
    /// (0, 0, 20, 20) matches the ground. setup runs last, so it can override these values and add
    /// obstacles inside the same builder. gen is captured from the builder so it can be returned.
    /// </summary>
    static NodeGeneratorJS Build(_GraphType type, Action<NodeGeneratorJS> setup)
    {
        NodeGeneratorJS gen = null;
        Player.Register("pathfinding", () =>
        {
            Box("ground", Ground, new Vector3(10, -0.5f, 10), new Vector3(20, 1, 20));
            var g = new GameObject("graph");
            gen = g.AddComponent<NodeGeneratorJS>();
            g.AddComponent<PathFinderJS>();
            gen.graphType = type;
            gen.area = new Area(0, 0, 20, 20);
            gen.agentRadius = 0.4f;
            gen.walkableLayer.value = 1 << Ground;
            gen.obstacleLayer.value = 1 << Obstacle;
            setup(gen);
        });
        Player.Start("pathfinding");
        Player.Frame();
        return gen;
    }

    /// <summary>
    /// Stops running frames as soon as done holds, then fails with the label and the frame limit if
    /// it never did.
    /// </summary>
    static void Until(Func<bool> done, int frames = 600, string what = "")
    {
        for (int i = 0; i < frames && !done(); i++) Player.Frame();
        Assert.True(done(), what + " not within " + frames + " frames");
    }

    /// <summary>
    /// The callback may fire during GetPath or in a later frame, so frames are run until the Array
    /// arrives, at most 20.
    /// </summary>
    static Array Ask(Vector3 from, Vector3 to)
    {
        Array got = null;
        PathFinderJS.GetPath(from, to, p => got = p);
        Until(() => got != null, 20);
        return got;
    }

    static Vector3[] Points(Array path) { return path.Cast<Vector3>().ToArray(); }
    /// <summary>
    /// Grid nodes are stored x-major with 20 a strip: Cell(9, 5) is index 185. This holds only for
    /// the default 20-unit area of 1-unit cells.
    /// </summary>
    static Node Cell(int x, int z) { return NodeGeneratorJS.GetNodeGraph()[x * 20 + z]; }
    static bool Close(GameObject go, Vector3 at, float tolerance = 0.1f) { return Vector3.Distance(go.transform.position, at) < tolerance; }
    static void Near(Vector3 expected, Vector3 actual, float tolerance = 0.11f)
    {
        Assert.True(Vector3.Distance(expected, actual) <= tolerance, "expected " + expected + ", got " + actual);
    }

    [Fact]
    public void NodeGenerator_BuildsGridBlocksAndWaypointLinks()
    {
        // Column 9 lies under the cut, which spans x 9 to 11. The walkable cells then fall into
        // exactly sections 1 and 2, with West's side and East's side in different ones.
        Build(_GraphType.Grid, g => Cut());
        Assert.False(Cell(9, 5).walkable);                  // under the obstacle
        Assert.Equal(new[] { 1, 2 }, NodeGeneratorJS.GetNodeGraph().Where(n => n.walkable).Select(n => n.section).Distinct().OrderBy(s => s));
        Assert.NotEqual(Cell(5, 5).section, Cell(15, 5).section);
        // An area that is not a whole number of cells: 21 cells a strip, an inner cell keeps its eight links.
        Build(_GraphType.Grid, g => { g.area = new Area(0, 0, 20, 20.5f); g.connectDiagonalNeighbour = true; });
        Assert.Equal(8, NodeGeneratorJS.GetNodeGraph()[5 * 21 + 5].neighbourNode.Length);
        // The ground is not on the walkable layer now, so no cell can be walkable.
        Build(_GraphType.Grid, g => g.walkableLayer.value = 1 << Obstacle);   // nothing to walk on
        Assert.DoesNotContain(NodeGeneratorJS.GetNodeGraph(), n => n.walkable);
        // No erosion pass, and the cell at index row (1, 0) left with two links by a post beside it.
        Build(_GraphType.Grid, g => { g.erodeIteration = 0; Box("post", Obstacle, new Vector3(2.5f, 1, 0.5f), new Vector3(0.1f, 2, 0.1f)); });
        Assert.True(Cell(0, 0).walkable && !Cell(2, 0).walkable);
        // Standing up (XY), blocks sharing an edge along Y keep both of its ends.
        Build(_GraphType.AGrid, g => { g.gridOrientation = _Orientation.XY; g.maxANodeSize = 4; Box("face", Ground, new Vector3(10, 10, 0.5f), new Vector3(20, 20, 1)); });
        foreach (var b in NodeGeneratorJS.GetNodeGraphA())
            foreach (Node[] edge in b.sortedNeighbourNodes)
                Assert.True(edge.Length == 1 || edge[0] != edge[1]);

        // With blocks of at most 4 and the ground cut in two, there are more than four blocks. An
        // AGrid leaves the plain node graph null.
        Build(_GraphType.AGrid, g => { g.maxANodeSize = 4; Cut(); });
        var blocks = NodeGeneratorJS.GetNodeGraphA();
        Assert.True(blocks.Length > 4);
        Assert.Null(NodeGeneratorJS.GetNodeGraph());
        foreach (var b in blocks)
        {
            Assert.NotEmpty(b.neighboursList);
            Assert.Equal(b.neighboursList.Length, b.sortedNeighbourNodes.Count);
            foreach (var n in b.neighboursList)
            {
                Assert.Contains(b, n.neighboursList);
                Assert.Equal(b.sectionID, n.sectionID);
                // Touching blocks: their centres are half their summed sizes apart on one axis.
                Assert.True(Mathf.Abs(b.pos.x - n.pos.x) == (b.width + n.width) / 2 || Mathf.Abs(b.pos.z - n.pos.z) == (b.length + n.length) / 2);
            }
        }

        Build(_GraphType.Line, g =>
        {
            // The last two pass 0.2 below the wall's end, nearer than agentRadius: no link.
            g.waypoint = Waypoints(West, new Vector3(5, 1, 18), new Vector3(15, 1, 18), East, new Vector3(15, 1, 3.8f), new Vector3(5, 1, 3.8f))[0].parent;
            Wall();
        });
        // Each link appears in both directions, seven pairs in all. West to (15, 18) is missing
        // because it crosses the wall.
        var links = NodeGeneratorJS.GetNodeGraph().SelectMany(n => n.neighbourNode.Select(m => n.ID + "-" + m.ID));
        Assert.Equal("0-1 0-5 1-0 1-2 1-5 2-1 2-3 2-4 3-2 3-4 4-2 4-3 5-0 5-1", string.Join(" ", links.OrderBy(s => s)));
        // Node 1 is at (5, 1, 18), and the cost of 10 matches its 10-unit distance to (15, 1, 18).
        // Its other links are about 8 and 14.2 long.
        Assert.Equal(10, NodeGeneratorJS.GetNodeGraph()[1].neighbourCost[1]);
    }

    [Fact]
    public void GetPath_OnePointWhenTheWayIsClear()
    {
        Build(_GraphType.Grid, g => Wall());
        // At z 18 the line passes above the wall's end at z 16, so the path is only the goal.
        Assert.Equal(new[] { new Vector3(15, 1, 18) }, Points(Ask(new Vector3(5, 1, 18), new Vector3(15, 1, 18))));
    }

    [Theory]
    [InlineData(_GraphType.Grid)]
    [InlineData(_GraphType.AGrid)]
    [InlineData(_GraphType.Line)]
    public void GetPath_GoesAroundAnObstacle(_GraphType type)
    {
        Build(type, g =>
        {
            g.waypoint = Waypoints(West, new Vector3(5, 1, 18), new Vector3(15, 1, 18), East)[0].parent;
            Wall();
        });
        // The straight line from (4, 10) to (16, 9) crosses the wall, so the path needs turning
        // points. Each leg between two points must be free of obstacles.
        var path = Points(Ask(new Vector3(4, 1, 10), new Vector3(16, 1, 9)));
        Assert.True(path.Length > 2);
        Assert.Equal(new Vector3(4, 1, 10), path[0]);
        Assert.Equal(new Vector3(16, 1, 9), path.Last());
        for (int i = 1; i < path.Length; i++)
        {
            Assert.True(PathFinderJS.CheckIfStraightPathExist(path[i - 1], path[i]), path[i - 1] + " to " + path[i] + " crosses the wall");
            if (type == _GraphType.Grid) Assert.True(PathFinderJS.IsWithinWalkableArea(path[i]), path[i] + " walkable");
            if (type == _GraphType.AGrid) Assert.True(PathFinderJS.IsWithinWalkableAreaA(path[i]), path[i] + " walkable");
        }
        if (type == _GraphType.AGrid)
        {
            // Both ends in one block, the straight way blocked by a thin post that leaves the cells walkable.
            Build(type, g => Box("post", Obstacle, new Vector3(5, 1, 5), new Vector3(0.1f, 2, 0.1f)));
            path = Points(Ask(new Vector3(4, 1, 5), new Vector3(6, 1, 5)));
            Assert.Equal(new Vector3(6, 1, 5), path.Last());
            for (int i = 1; i < path.Length; i++) Assert.True(PathFinderJS.CheckIfStraightPathExist(path[i - 1], path[i]));
        }
        if (type != _GraphType.Grid) return;
        PathFinderJS.pathFinder.pathSmoothing = _PathSmoothing.None;
        Assert.Equal(2 + 28, Ask(new Vector3(4, 1, 10), new Vector3(16, 1, 9)).Count);  // the ends and a shortest run of 28 cells
    }

    [Fact]
    public void GetPath_OtherSectionGoesToTheNearestClusterOrNowhere()
    {
        var goal = new Vector3(15, 1, 12);
        Build(_GraphType.Grid, g => Cut());
        PathFinderJS.pathFinder.pathSmoothing = _PathSmoothing.None;
        // Measured from the node nearest the goal, the nearest node in West's section is in column
        // 7, centre 7.5, on the goal's row with centre 12.5. Column 8, beside the cut, must
        // therefore be unwalkable too.
        var nearest = PathFinderJS.GetNearestNodeToCluster(PathFinderJS.GetNearestNode(goal), Cell(5, 10).section);
        Assert.Equal(new Vector3(7.5f, 1, 12.5f), nearest.pos);
        Assert.Contains(nearest.pos, Points(Ask(West, goal)));
        PathFinderJS.pathFinder.searchToNearestCluster = false;
        // Without the nearest-cluster search, a goal in the other section gives an empty Array.
        Assert.Empty(Ask(West, goal));

        Build(_GraphType.AGrid, g => { g.maxANodeSize = 3; Cut(); });
        PathFinderJS.pathFinder.pathSmoothing = _PathSmoothing.None;
        var path = Points(Ask(new Vector3(2, 1, 2), goal));
        Assert.True(path.Length > 3);
        // With blocks of at most 3, the path ends inside the cluster-1 block that
        // GetNearestANodeToCluster names for the goal.
        Assert.True(PathFinderJS.IsPointWithinANode(path.Last(), PathFinderJS.GetNearestANodeToCluster(goal, 1)));
        PathFinderJS.pathFinder.searchToNearestCluster = false;
        Assert.Empty(Ask(new Vector3(2, 1, 2), goal));
    }

    [Fact]
    public void GetPath_QueuesARequestWhileSearching()
    {
        Build(_GraphType.Grid, g => Wall());
        // Five search steps a frame keep the first search from finishing inside GetPath, so the
        // second request arrives while the first is still searching.
        PathFinderJS.pathFinder.searchLimitPerFrame = 5;
        Array first = null, second = null;
        PathFinderJS.GetPath(West, East, p => first = p);
        Assert.Null(first);
        PathFinderJS.GetPath(East, West, p => second = p);
        Until(() => first != null && second != null, 200);
        Assert.Equal(East, Points(first).Last());
        Assert.Equal(West, Points(second).Last());
    }

    [Fact]
    public void Patrol_LoopsItsWaypointsWaitingAtEach()
    {
        Transform[] wps = null;
        Patrol patrol = null;
        Build(_GraphType.Grid, g =>
        {
            Wall();
            wps = Waypoints(new Vector3(5, 1, 5), new Vector3(15, 1, 5), new Vector3(15, 1, 15));
            Agent<Patrol>(West, p => { patrol = p; p.waypoints = wps; p.delayAtWaypoint = 0.5f; });
        });
        // The patrol goes 0, 1, 2 and loops back to 0. Each arrival must be over 0.5 s after the
        // last, which is the delay at a waypoint.
        var order = new[] { 0, 1, 2, 0 };
        float arrived = 0;
        for (int k = 0; k < order.Length; k++)
        {
            var at = wps[order[k]].position;
            Until(() => Vector3.Distance(patrol.transform.position, at) < 0.02f, 600, "waypoint " + order[k]);
            if (k > 0) Assert.True(Time.time - arrived > 0.5f);
            arrived = Time.time;
            Player.Frames(25);                                 // waits 0.5 s where it stands
            Near(at, patrol.transform.position, 0.02f);
        }
    }

    [Fact]
    public void PatrolChase_ChasesInSightAndInRangeElsePatrols()
    {
        PatrolChase npc = null;
        GameObject target = null;
        var wp = new Vector3(5, 1, 2);
        Build(_GraphType.Grid, g =>
        {
            Wall();
            target = new GameObject("target");
            target.transform.position = new Vector3(5, 1, 18);
            // The NPC starts 3 below the target on z, with one waypoint at (5, 1, 2) to fall back
            // to.
            npc = Agent<PatrolChase>(new Vector3(5, 1, 15), p => { p.waypoints = Waypoints(wp); p.target = target.transform; p.moveSpeed = 2; }).GetComponent<PatrolChase>();
        });
        // A rise of walkable ground between them does not block sight.
        var rise = Box("rise", Ground, new Vector3(5, 1, 16.5f), new Vector3(2, 2, 0.5f));
        Until(() => Close(npc.gameObject, target.transform.position, 0.01f), 120, "chase in sight");
        UnityEngine.Object.DestroyImmediate(rise);
        // The blind is on the obstacle layer and stands at x 6.9 to 7.1 over z 15.5 to 20.5. That
        // puts it between the NPC, now at (5, 18), and the target moved to (9, 18).
        var blind = Box("blind", Obstacle, new Vector3(7, 1, 18), new Vector3(0.2f, 2, 5));
        target.transform.position = new Vector3(9, 1, 18);   // in range, behind the blind
        Until(() => npc.path.Count > 0, 60, "patrol path");
        Assert.Equal(wp, Points(npc.path).Last());
        Until(() => Close(npc.gameObject, wp, 0.02f), 900, "back on patrol");
        UnityEngine.Object.DestroyImmediate(blind);
        target.transform.position = new Vector3(5, 1, 5);
        Until(() => Close(npc.gameObject, target.transform.position, 0.01f), 240, "chase again");
        // (15, 1, 5) is across the wall from (5, 1, 5), 10 away, and the test expects it out of
        // chase range.
        target.transform.position = new Vector3(15, 1, 5);  // out of range
        Until(() => Close(npc.gameObject, wp, 0.02f), 600, "patrol after the target left");
        target.transform.position = wp + new Vector3(0, 0, 3);
        Until(() => Close(npc.gameObject, target.transform.position, 0.01f), 240, "chase near the waypoint");
        npc.target = null;                                  // cleared mid-chase
        Until(() => Close(npc.gameObject, wp, 0.02f), 600, "patrol without a target");
    }

    [Fact]
    public void ChaseMouse_GoesToTheGroundUnderTheMouse()
    {
        GameObject agent = null;
        Build(_GraphType.Grid, g =>
        {
            Wall();
            // The ray through the screen centre hits the ground top at (15, 0, 10). An agentHeight
            // of 2 makes the goal the node height above it, which is East.
            Camera(new Vector3(15, 0, 10));
            agent = Agent<ChaseMouse>(West, c => c.agentHeight = 2);
        });
        Until(() => Close(agent, East), 400);
    }

    [Fact]
    public void ChaseTransform_FollowsAMovingTargetWithinChaseDistance()
    {
        GameObject agent = null, target = null;
        Build(_GraphType.Grid, g =>
        {
            Wall();
            target = new GameObject("target");
            target.transform.position = new Vector3(5, 1, 18);
            agent = Agent<ChaseTransform>(West, c => { c.target = target.transform; c.chaseDistance = 12; });
        });
        // 240 frames at 2/60 a frame take the target 8 units, from x 5 to 13 along z 18, above the
        // wall's top end at z 16.
        for (int i = 0; i < 240; i++)
        {
            target.transform.position += new Vector3(2f / 60, 0, 0);  // 2 units a second past the wall's end
            Player.Frame();
        }
        Assert.True(Vector3.Distance(agent.transform.position, target.transform.position) < 1);
        // From near (13, 1, 18) the target is now about 22 away, beyond the chase distance of 12,
        // so the agent stays where it is.
        target.transform.position = new Vector3(13, 1, 40);
        var stay = agent.transform.position;
        Player.Frames(60);
        Assert.Equal(stay, agent.transform.position);
        agent.GetComponent<ChaseTransform>().target = null;
        Player.Frames(10);
        Assert.Equal(stay, agent.transform.position);
    }

    [Fact]
    public void RTSUnit_GoesWhereTheGroundIsRightClicked()
    {
        GameObject unit = null;
        Build(_GraphType.AGrid, g =>
        {
            Wall();
            Camera(new Vector3(15, 0, 10));
            unit = Agent<RTSUnit>(West, u => u.agentHeight = 2);
        });
        // The unit has no order yet, so it stays exactly at West through ten frames.
        Player.Frames(10);
        Assert.Equal(West, unit.transform.position);
        // A right click is held for one frame. The mouse was set at the screen centre, which hits
        // the ground at East.
        Input.Press(1);
        Player.Frame();
        Input.Lift(1);
        Until(() => Close(unit, East), 400);
    }

    [Fact]
    public void BinaryHeap_LeftClickInsertsRightClickRemovesTheSmallest()
    {
        var log = new StringWriter();
        var stdout = Console.Out;
        // ResetList runs inside the builder, so each start of the scene begins with an empty list.
        Player.Register("heap", () => { BinaryHeap.ResetList(); new GameObject("heap").AddComponent<BinaryHeap>(); });
        Player.Start("heap");
        Console.SetOut(log);
        try
        {
            // Each click is pressed for a frame and lifted for a frame, so a button reads as down
            // in only one frame. Six inserts and the removes between them take the size through 1
            // to 6, then 5, 6, 5, 4, 5, 4, so it never empties.
            foreach (int button in new[] { 0, 0, 0, 0, 0, 0, 1, 0, 1, 1, 0, 1 })
            {
                Input.Press(button);
                Player.Frame();
                Input.Lift(button);
                Player.Frame();
            }
        }
        finally { Console.SetOut(stdout); }
        var heaps = log.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries)
            .Select(l => l.Split(',', StringSplitOptions.RemoveEmptyEntries).Select(float.Parse).ToList()).ToList();
        Assert.Equal(12, heaps.Count);
        for (int k = 0; k < heaps.Count; k++)
        {
            var h = heaps[k];
            // Each logged line is the heap in array order, so every element must be at least its
            // parent at (i - 1) / 2.
            for (int i = 1; i < h.Count; i++) Assert.True(h[(i - 1) / 2] <= h[i], "not a heap: " + string.Join(",", h));
            if (k == 0) continue;
            var before = heaps[k - 1];
            if (h.Count < before.Count)                       // removed: the smallest went
            {
                var rest = before.OrderBy(v => v).Skip(1);
                Assert.Equal(rest, h.OrderBy(v => v));
            }
            else Assert.Equal(before.Count + 1, h.Count);
        }
    }

    /// <summary>
    /// Smoothing a path bent round the wall's top end, with points on its straight runs: the corner
    /// beside the wall stays where it is, the free corner at (13, 18) is rounded.
    /// </summary>
    [Theory]
    [InlineData(_PathSmoothing.None, "(7.0, 1.0, 10.0),(7.0, 1.0, 14.0),(7.0, 1.0, 18.0),(10.0, 1.0, 18.0),(13.0, 1.0, 18.0),(16.0, 1.0, 14.0)")]
    [InlineData(_PathSmoothing.LOS, "(7.0, 1.0, 10.0),(7.0, 1.0, 18.0),(13.0, 1.0, 18.0),(16.0, 1.0, 14.0)")]
    [InlineData(_PathSmoothing.Mean, "(7.0, 1.0, 10.0),(7.0, 1.0, 14.0),(7.0, 1.0, 18.0),(10.0, 1.0, 18.0),(13.0, 1.0, 16.7),(16.0, 1.0, 14.0)")]
    [InlineData(_PathSmoothing.MeanLOS, "(7.0, 1.0, 10.0),(7.0, 1.0, 18.0),(12.0, 1.0, 16.7),(16.0, 1.0, 14.0)")]
    public void PathSmoothing_Modes(_PathSmoothing mode, string expected)
    {
        Build(_GraphType.Grid, g => Wall());
        // For Mean, the corner (13, 18) moves to the average of itself and its two neighbours: x
        // (10 + 13 + 16) / 3 = 13 and z (18 + 18 + 14) / 3 = 16.67, shown as 16.7. MeanLOS
        // averages after LOS drops the points on the straight runs, giving (12, 16.7).
        var path = new Array(new object[] { new Vector3(7, 1, 10), new Vector3(7, 1, 14), new Vector3(7, 1, 18), new Vector3(10, 1, 18), new Vector3(13, 1, 18), new Vector3(16, 1, 14) });
        Assert.Equal(expected, PathSmoothing.SmoothPath(path, mode).ToString());
    }

    /// <summary>
    /// One obstacle cell at (5, 5). Without diagonal links its ring's corners go by the rule for
    /// cells left with two links; with them, by the count of eight. An agent radius of 2 erodes
    /// two rings. Counted: unwalkable cells in the 7 x 7 square round (5, 5), and edge depth.
    /// </summary>
    [Theory]
    [InlineData(false, 0.4f, 9, 1, 4)]
    [InlineData(true, 0.4f, 9, 1, 8)]
    [InlineData(true, 2f, 25, 2, 8)]
    public void Erosion_RingsAroundObstaclesAndEdges(bool diagonal, float radius, int unwalkable, int edge, int links)
    {
        Build(_GraphType.Grid, g =>
        {
            g.connectDiagonalNeighbour = diagonal;
            g.agentRadius = radius;
            Box("post", Obstacle, new Vector3(5.5f, 1, 5.5f), new Vector3(0.1f, 2, 0.1f));
        });
        int count = 0;
        // The post's cell and the ring eroded round it make a 3 x 3 block, 9 cells, for radius
        // 0.4. A radius of 2 makes two rings, a 5 x 5 block of 25.
        for (int x = 2; x <= 8; x++) for (int z = 2; z <= 8; z++) if (!Cell(x, z).walkable) count++;
        Assert.Equal(unwalkable, count);
        // Erosion also eats in from the ground's edge: column 0 at radius 0.4, and columns 0 and 1
        // at radius 2.
        Assert.False(Cell(edge - 1, 14).walkable);
        Assert.True(Cell(edge, 14).walkable);
        // Cell (14, 14) is clear of the post and the edges, so it keeps 4 links, or 8 with
        // diagonals.
        Assert.Equal(links, Cell(14, 14).neighbourNode.Length);
    }
}
