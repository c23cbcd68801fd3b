/// <summary>
/// Serializable enum whose default 0 is Unassigned, then Open 1 and Close 2.
/// </summary>
[System.Serializable]
public enum _ListState
{
	Unassigned = 0,
	Open = 1,
	Close = 2,
}
