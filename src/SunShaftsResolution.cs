/// <summary>
/// Serializable enum of three values ordered Low 0, Normal 1, High 2.
/// </summary>
[System.Serializable]
public enum SunShaftsResolution
{
	Low = 0,
	Normal = 1,
	High = 2,
}
