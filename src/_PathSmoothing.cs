/// <summary>
/// Serializable enum of four smoothing options, from None 0 to MeanLOS 3.
/// </summary>
[System.Serializable]
public enum _PathSmoothing
{
	None = 0,
	LOS = 1,
	Mean = 2,
	MeanLOS = 3,
}
