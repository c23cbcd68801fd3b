using UnityEngine;

public class UrlAc : MonoBehaviour
{

    // Use this for initialization
    void Start()
    { }
    void Update()
    { }
}
