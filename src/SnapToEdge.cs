/*
 * Moves the object once, at Start, to one edge of a view 30 units tall whose width is 30 times the
 * camera aspect, capped at 53.333. Offset pushes inward from the chosen edge and is added to the
 * other axes.
 */
using UnityEngine;

public class SnapToEdge : MonoBehaviour 
{
	public Direction screenEdge;
	public Vector3 offset;
		
	// Use this for initialization
	void Start () 
	{
		Vector2 screenBounds = new Vector2(30 * Camera.main.aspect, 30);        
		screenBounds.x = Mathf.Clamp(screenBounds.x,0,53.333f);
		switch(screenEdge) 
		{
			case Direction.Left:        
			    // Example: aspect 1.5 gives width 45, so Left puts x at -22.5 plus offset.x.
			    transform.localPosition = new Vector3(-screenBounds.x * 0.5f + offset.x,transform.localPosition.y+offset.y,transform.localPosition.z+offset.z);
			    break;
			case Direction.Right:        
			    transform.localPosition = new Vector3(screenBounds.x * 0.5f - offset.x,transform.localPosition.y+offset.y,transform.localPosition.z+offset.z);
			    break;
			case Direction.Up:        
			    transform.localPosition = new Vector3(transform.localPosition.x+offset.x, screenBounds.y * 0.5f - offset.y,transform.localPosition.z+offset.z);
			    break;
			case Direction.Down:        
			    transform.localPosition = new Vector3(transform.localPosition.x+offset.x, -screenBounds.y * 0.5f + offset.y,transform.localPosition.z+offset.z);
			    break;
		}
	}
}
