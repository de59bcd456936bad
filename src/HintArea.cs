/*
 * Adds nothing to ButtonBase; it only gives it a separate component type.
 */
using UnityEngine;

public class HintArea : ButtonBase
{
}
