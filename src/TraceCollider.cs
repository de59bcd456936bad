using UnityEngine;

/// <summary>
/// Marks the GUI camera's object (DialogsManager.GuiCamera); hints are placed in front of it.
/// </summary>
public class TraceCollider : MonoBehaviour
{
}
