/*
 * Republishes Unity's trigger enter and exit callbacks as events that other objects can subscribe
 * to; with no subscribers the callbacks do nothing.
 */
using UnityEngine;

public delegate void OnTriggerEnter(Collider other);
public delegate void OnTriggerExit(Collider other);

public class TriggerEvent : MonoBehaviour
{
	public event OnTriggerEnter onTriggerEnter;
	public event OnTriggerExit onTriggerExit;

	void OnTriggerEnter (Collider other){
		if (onTriggerEnter!=null) onTriggerEnter(other);
	}
	
	void OnTriggerExit (Collider other){
		if (onTriggerExit!=null) onTriggerExit(other);
	}
		
}
