/// <summary>
/// Game phases, numbered from 1 so that zero matches no named state.
/// </summary>
public enum GameState
{
  Starting = 1,
  Playing,
  Ending,
  LoadGame
}
