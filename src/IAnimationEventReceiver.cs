/*
 * Contract for objects that receive Unity animation events through OnAnimationEvent.
 */
using UnityEngine;

public interface IAnimationEventReceiver
{
  void OnAnimationEvent( AnimationEvent animEvent );
}
