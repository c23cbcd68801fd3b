/// <summary>
/// Two serializable blend choices, with Screen as 0 and Add as 1.
/// </summary>
[System.Serializable]
public enum BloomScreenBlendMode
{
	Screen = 0,
	Add = 1,
}
