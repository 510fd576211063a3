/// <summary>
/// Two values naming a direction: right to left or left to right.
/// </summary>
public enum FlipMode
{
	RightToLeft,
	LeftToRight
}
