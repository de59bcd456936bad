/// <summary>
/// Callbacks for a calculator's accept, which carries the entered amount, or its cancel.
/// </summary>
public interface ICalculatorMessagesReceiver
{
  void OnCalculatorAcceptClicked(int amount);
  void OnCalculatorCancelClicked();
}
