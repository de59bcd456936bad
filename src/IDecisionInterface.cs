/// <summary>
/// Yes and no answers to a dialog, each given that dialog's id.
/// </summary>
public interface IDecisionInterface
{
  void OnYes(int dialogId);
  void OnNo(int dialogId);
}
