/// <summary>
/// Serializable two-value enum: XZ is 0, the default, and XY is 1.
/// </summary>
[System.Serializable]
public enum _Orientation
{
	XZ = 0,
	XY = 1,
}
