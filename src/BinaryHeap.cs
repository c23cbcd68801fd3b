/*
 * Keeps a binary min-heap of float keys in one static array shared by every instance and every
 * static method, stored level by level so the children of index i sit at 2i+1 and 2i+2. Inserts
 * append a key and then sift it up; removals move the last key into the removed slot and then sift
 * it down. The list variants make the same moves on the keys and mirror every swap in a caller's
 * array of Node or ANode objects, so that array stays index-aligned with the keys. As a component,
 * a left click inserts a random key and a right click removes the root.
 */
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class BinaryHeap : MonoBehaviour
{
    /// <summary>
    /// Static, so all heap operations read and write this one array; ResetList replaces it so that
    /// a new heap starts empty.
    /// </summary>
    [System.NonSerialized] static Array heapF = new Array();
 
    public virtual void Update()
    {
        if (Input.GetMouseButtonDown(0))
            InsertToHeap(Random.Range(0, 99));
        // Removal reads the last element, so the root is only removed when the heap holds at least
        // one key.
        if (Input.GetMouseButtonDown(1) && heapF.length > 0)
            RemoveFromHeap(0);
    }
 
    public static void ResetList()
    {
        heapF = new Array();
    }
 
    public static void InsertToHeap(float val)
    {
        heapF.Add(val);
        var pos = (heapF.length - 1);
        while ((pos > 0))
        {
            // Integer division gives the parent index; for example, pos 3 has parent (3-1)/2 = 1.
            var parentPos = ((pos - 1) / 2);
            var childF = ((float)(heapF[pos]));
            var parentF = ((float)(heapF[parentPos]));
            // Sift-up example: inserting 1 into [3,5,8] swaps past 5 and then past 3, giving
            // [1,3,8,5]. Equal keys stop the climb, since only a strictly smaller child moves up.
            if ((childF < parentF))
            {
                heapF[pos] = heapF[parentPos];
                // Writing val instead of the child slot's value gives the same result, because the
                // key being lifted is always the inserted value.
                heapF[parentPos] = val;
                pos = parentPos;
                continue;
            }
            break;
        }
        Debug.Log(heapF);
    }
 
    public static void RemoveFromHeap(int pos)
    {
        // Removing pos 0 from [1,3,8,5] copies 5 into the root and drops the tail, giving [5,3,8];
        // 5 then swaps with its smaller child 3, ending as [3,5,8].
        heapF[pos] = heapF[(heapF.length - 1)];
        heapF.RemoveAt((heapF.length - 1));
        while ((pos < heapF.length))
        {
            var leftPos = ((pos * 2) + 1);
            var rightPos = ((pos * 2) + 2);
            var swapPos = leftPos;
            if ((swapPos < heapF.length))
            {
                var thisF = ((float)(heapF[pos]));
                var minF = ((float)(heapF[leftPos]));
                if ((rightPos < heapF.length))
                {
                    var rightF = ((float)(heapF[rightPos]));
                    // When the two children are equal, the right one is chosen.
                    if ((minF >= rightF))
                    {
                        minF = rightF;
                        swapPos = rightPos;
                    }
                }
                if (((swapPos < heapF.length)
                            && (thisF >= minF)))
                {
                    var temp = ((float)(heapF[pos]));
                    heapF[pos] = heapF[swapPos];
                    heapF[swapPos] = temp;
                    pos = swapPos;
                    continue;
                }
            }
            break;
        }
        Debug.Log(heapF);
    }
 
    // overloads for nodelist manipulation
    public static Array InsertToList(Array nodeList, float val)
    {
        // The loop reads nodeList[pos] with pos taken from heapF's length, so nodeList needs one
        // entry per key, with the new node at the last index.
        heapF.Add(val);
        var pos = (heapF.length - 1);
        while ((pos > 0))
        {
            var parentPos = ((pos - 1) / 2);
            var childF = ((float)(heapF[pos]));
            var parentF = ((float)(heapF[parentPos]));
            // Unlike InsertToHeap, equal keys also swap here, so a new node rises above existing
            // nodes that have the same key.
            if ((childF <= parentF))
            {
                var tempf = ((float)(heapF[pos]));
                heapF[pos] = heapF[parentPos];
                heapF[parentPos] = tempf;
                // The cast throws if the entry is not a Node; the swap keeps nodeList[i] paired
                // with heapF[i].
                var n = ((Node)(nodeList[pos]));
                nodeList[pos] = nodeList[parentPos];
                nodeList[parentPos] = n;
                pos = parentPos;
                continue;
            }
            break;
        }
 
        return nodeList;
    }
 
    public static Array RemoveFromList(Array nodeList, int pos)
    {
        // Only heapF shrinks here; nodeList keeps its length and is only reordered by the swaps
        // below, each of which mirrors a key swap.
        heapF[pos] = heapF[(heapF.length - 1)];
        heapF.RemoveAt((heapF.length - 1));
        while ((pos < heapF.length))
        {
            var leftPos = ((pos * 2) + 1);
            var rightPos = ((pos * 2) + 2);
            var swapPos = leftPos;
            if ((swapPos < heapF.length))
            {
                var thisF = ((float)(heapF[pos]));
                var minF = ((float)(heapF[leftPos]));
                if ((rightPos < heapF.length))
                {
                    var rightF = ((float)(heapF[rightPos]));
                    if ((minF >= rightF))
                    {
                        minF = rightF;
                        swapPos = rightPos;
                    }
                }
                if (((swapPos < heapF.length)
                            && (thisF >= minF)))
                {
                    var temp = ((float)(heapF[pos]));
                    heapF[pos] = heapF[swapPos];
                    heapF[swapPos] = temp;
                    // Mirrors the key swap so that each node follows its key down the tree.
                    var n = ((Node)(nodeList[pos]));
                    nodeList[pos] = nodeList[swapPos];
                    nodeList[swapPos] = n;
                    pos = swapPos;
                    continue;
                }
            }
            break;
        }
        return nodeList;
    }
 
    // overloads for anodelist manipulation
    public static Array InsertToListA(Array nodeList, float val)
    {
        // Same steps as InsertToList, but for ANode entries; the new ANode is read from the last
        // index.
        heapF.Add(val);
        var pos = (heapF.length - 1);
        while ((pos > 0))
        {
            var parentPos = ((pos - 1) / 2);
            var childF = ((float)(heapF[pos]));
            var parentF = ((float)(heapF[parentPos]));
            if ((childF <= parentF))
            {
                var tempf = ((float)(heapF[pos]));
                heapF[pos] = heapF[parentPos];
                heapF[parentPos] = tempf;
                // The cast throws if the entry is not an ANode.
                var n = ((ANode)(nodeList[pos]));
                nodeList[pos] = nodeList[parentPos];
                nodeList[parentPos] = n;
                pos = parentPos;
                continue;
            }
            break;
        }
        return nodeList;
    }
 
    public static Array RemoveFromListA(Array nodeList, int pos)
    {
        // Same sift-down as RemoveFromList, with ANode casts in the mirrored swap.
        heapF[pos] = heapF[(heapF.length - 1)];
        heapF.RemoveAt((heapF.length - 1));
        while ((pos < heapF.length))
        {
            var leftPos = ((pos * 2) + 1);
            var rightPos = ((pos * 2) + 2);
            var swapPos = leftPos;
            if ((swapPos < heapF.length))
            {
                var thisF = ((float)(heapF[pos]));
                var minF = ((float)(heapF[leftPos]));
                if ((rightPos < heapF.length))
                {
                    var rightF = ((float)(heapF[rightPos]));
                    if ((minF >= rightF))
                    {
                        minF = rightF;
                        swapPos = rightPos;
                    }
                }
                if (((swapPos < heapF.length)
                            && (thisF >= minF)))
                {
                    var temp = ((float)(heapF[pos]));
                    heapF[pos] = heapF[swapPos];
                    heapF[swapPos] = temp;
                    var n = ((ANode)(nodeList[pos]));
                    nodeList[pos] = nodeList[swapPos];
                    nodeList[swapPos] = n;
                    pos = swapPos;
                    continue;
                }
            }
            break;
        }
        return nodeList;
    }
 
}
