/// <summary>
/// Good categories; UNDEFINED takes the zero value, which is the enum's default.
/// </summary>
public enum GoodCategory
{
  UNDEFINED,
  
  Normal,
  Luxury,
  Special
}
