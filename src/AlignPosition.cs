/// <summary>
/// Names the four corners that something can be aligned to.
/// </summary>
public enum AlignPosition
{
	TopLeft,
	TopRight,
	BottomLeft,
	BottomRight,
};
