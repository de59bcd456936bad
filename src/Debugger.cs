/*
 * Holds one static switch per subsystem that decides whether that subsystem writes diagnostic
 * Debug.Log output; Fade, for example, logs only while Debugger.Fade is true. Every switch starts
 * false, so logging stays silent until code or the editor turns one on.
 */
using UnityEngine;

public class Debugger
{
    /// <summary>
    /// Declared apart from the others, but it is read the same way as any other flag.
    /// </summary>
    public static bool MiniGame_Mine = false;

    public static bool AnimationPlayer = false;
    public static bool Fade = false;
    public static bool Instantiate = false;
    public static bool IdleManager = false;
    public static bool Save = false;
    public static bool Market = false;
    public static bool Exception = false;
    public static bool BuildPlace = false;
    public static bool Plagues = false;
    public static bool Player = false;
    public static bool Cart = false;
    public static bool PopupDialog = false;
    public static bool ActionExecutor = false;
    public static bool Image = false;
    public static bool Tavern = false;
    public static bool GoodLost = false;
    public static bool Sound = false;
    public static bool Quest = false;
    public static bool Travel = false;
    public static bool Textures = false;
    public static bool Weather = false;
    public static bool Episodes = false;
    public static bool Partnership = false;
    public static bool Knife = false;
    public static bool Other = false;
    public static bool Platform = false;
    public static bool OBB = false;
}
