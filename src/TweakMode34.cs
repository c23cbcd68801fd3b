/// <summary>
/// Serializable two-value enum whose default 0 value is Basic.
/// </summary>
[System.Serializable]
public enum TweakMode34
{
	Basic = 0,
	Complex = 1,
}
