public enum SetHandPos1
{
	Empty,
	Full
}
