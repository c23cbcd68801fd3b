/// <summary>
/// Serializable two-value enum, Screen 0 and Add 1, defaulting to Screen.
/// </summary>
[System.Serializable]
public enum ShaftsScreenBlendMode
{
	Screen = 0,
	Add = 1,
}
