using System;
using UnityEngine;
using Array = UnityScript.Lang.Array;

/// <summary>
/// A path request that waits while another search runs. Grid and Line requests fill the Node
/// ends, AGrid requests the ANode ends.
/// </summary>
[Serializable]
public class QueueItem
{
    public Node startNode;
    public Node endNode;

    public ANode startANode;
    public ANode endANode;

    public Vector3 startPoint;
    public Vector3 endPoint;

    public Action<Array> callBackFunc;

    public QueueItem(Node startNode, Node endNode, Vector3 startPoint, Vector3 endPoint, Action<Array> callBackFunc)
    {
        this.startNode = startNode;
        this.endNode = endNode;
        this.startPoint = startPoint;
        this.endPoint = endPoint;
        this.callBackFunc = callBackFunc;
    }

    public QueueItem(ANode startANode, ANode endANode, Vector3 startPoint, Vector3 endPoint, Action<Array> callBackFunc)
    {
        this.startANode = startANode;
        this.endANode = endANode;
        this.startPoint = startPoint;
        this.endPoint = endPoint;
        this.callBackFunc = callBackFunc;
    }
}
