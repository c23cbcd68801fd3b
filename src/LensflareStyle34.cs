/// <summary>
/// Serializable enum of three styles, from Ghosting 0 through Combined 2.
/// </summary>
[System.Serializable]
public enum LensflareStyle34
{
	Ghosting = 0,
	Anamorphic = 1,
	Combined = 2,
}
