/*
 * Loads the level_1 scene as soon as this object starts.
 */
using UnityEngine;

[System.Serializable]
public class Loading : MonoBehaviour
{
    public Loading()
    {
    }

    public virtual void Start()
    {
        Application.LoadLevel("level_1");
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
