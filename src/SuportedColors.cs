/// <summary>
/// Five colors numbered from 1, unlike BombColors, which starts at 0.
/// </summary>
public enum SuportedColors{	
	Red=1,
	Green,
	Pink,
	Blue,
	Yellow
}
