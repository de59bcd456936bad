/// <summary>
/// Has a single talk image, BloodlineRing, which is therefore also the zero default.
/// </summary>
public enum EpisodeTalkImage
{
	BloodlineRing
}
