/// <summary>
/// Serializable enum with High 2, Medium 3 and Low 4; no member is 0.
/// </summary>
[System.Serializable]
public enum DofResolution
{
	High = 2,
	Medium = 3,
	Low = 4,
}
