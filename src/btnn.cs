/*
 * Writes a fixed debug message whenever this object's collider is clicked.
 */
using UnityEngine;

public class btnn : MonoBehaviour {
	
	
	void Start(){}

	void Update () {}

	void OnMouseDown () 
	{
	Debug.Log("fdbdfgjh");
	}
}
