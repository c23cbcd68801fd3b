/// <summary>
/// Serializable two-value enum where Simple is 0 and Advanced is 1.
/// </summary>
[System.Serializable]
public enum ColorCorrectionMode
{
	Simple = 0,
	Advanced = 1,
}
