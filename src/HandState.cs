/// <summary>
/// Two values telling whether a hand is empty or full.
/// </summary>
public enum HandState
{
	Empty,
	Full
}
