/// <summary>
/// Fade directions, with None for no fade; the delegate reports which fade finished.
/// </summary>
public enum FadeType
{
  FadeIn,
  FadeOut,
  None
}

public delegate void FadeFinishedEventHandler( FadeType fadeType );
