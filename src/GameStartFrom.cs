/// <summary>
/// Start choice: -1 for a new game, otherwise a zero-based save slot from 0 to 3.
/// </summary>
public enum GameStartFrom
{
  NEW_GAME = -1,
  SLOT_1 = 0,  
  SLOT_2 = 1,  
  SLOT_3 = 2,
  SLOT_4 = 3,
}
