/// <summary>
/// Serializable three-value enum whose default value 0 is Auto.
/// </summary>
[System.Serializable]
public enum HDRBloomMode
{
	Auto = 0,
	On = 1,
	Off = 2,
}
