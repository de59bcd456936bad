/// <summary>
/// Two fridge sizes: Small takes the default zero value and Big is one.
/// </summary>
public enum FridgeType
{
  Small,
  Big
}
