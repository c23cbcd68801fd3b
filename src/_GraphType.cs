/// <summary>
/// Line is 0, so it is the default. Values are saved as integers.
/// </summary>
[System.Serializable]
public enum _GraphType
{
	Line = 0,
	Grid = 1,
	AGrid = 2,
}
