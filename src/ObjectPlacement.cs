/*
 * Maps a normalised value onto the target's uniform local scale or onto one local position axis,
 * interpolating from min to max; the target defaults to this object's own transform.
 */
using UnityEngine;

public class ObjectPlacement : MonoBehaviour
{
    public Transform target;

    public PlacementValue value = PlacementValue.LocalScale;

    public float min = 0.0f;
    public float max = 1.0f;

    void Awake()
    {
        if (target == null)
            target = transform;
    }

    /// <summary>
    /// Lerp clamps norm to 0..1; with min 0.5 and max 2, a norm of 0.5 gives a scale of 1.25 on all
    /// axes.
    /// </summary>
    public void Apply( float norm = 0.0f )
    {
        Vector3 v = Vector3.zero;

        switch ( value ) {

        case PlacementValue.LocalScale: {
            v = target.localScale;
            v = Vector3.Lerp(Vector3.one * min, Vector3.one * max, norm);
            target.localScale = v;
            break;
        }

        case PlacementValue.LocalPositionX: {
            // The other axes keep their current values.
            v = target.localPosition;
            v.x = Mathf.Lerp(min, max, norm);
            target.localPosition = v;
            break;
        }

        case PlacementValue.LocalPositionY: {
            v = target.localPosition;
            v.y = Mathf.Lerp(min, max, norm);
            target.localPosition = v;
            break;
        }

        case PlacementValue.LocalPositionZ: {
            v = target.localPosition;
            v.z = Mathf.Lerp(min, max, norm);
            target.localPosition = v;
            break;
        }
        }
    }
}
