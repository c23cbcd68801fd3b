/// <summary>
/// Serializable two-value enum starting at 1, so default 0 is unnamed.
/// </summary>
[System.Serializable]
public enum Dof34QualitySetting
{
	OnlyBackground = 1,
	BackgroundAndForeground = 2,
}
