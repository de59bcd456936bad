/// <summary>
/// Hint corner placements; Depreciated holds the zero value, ahead of the four corners.
/// </summary>
public enum HintBodyAlignment
{
  Depreciated,
  
  TopLeft,
  TopRight,
  
  BottomLeft,
  BottomRight
}
