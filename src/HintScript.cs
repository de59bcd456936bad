/*
 * Empty component with no fields or behaviour.
 */
using UnityEngine;
using PelsaRel;

public class HintScript : MonoBehaviour {
	
}
