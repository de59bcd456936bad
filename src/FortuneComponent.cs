/// <summary>
/// The three parts of a fortune: money, cart and diamonds.
/// </summary>
public enum FortuneComponent
{
  Money,
  Cart,
  Diamonds
}
