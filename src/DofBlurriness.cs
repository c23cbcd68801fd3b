/// <summary>
/// Serializable enum valued 1, 2 and 4; its default 0 has no name.
/// </summary>
[System.Serializable]
public enum DofBlurriness
{
	Low = 1,
	High = 2,
	VeryHigh = 4,
}
