/*
 * Callbacks for button touch down and touch up by id, and for drag positions.
 */
using UnityEngine;

public interface IButtonMessagesReceiver
{
  void OnButtonTouchDown(int id);
  void OnButtonTouchUp( int id );
  
  void OnDragged(Vector3 pos);
}
