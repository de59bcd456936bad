/// <summary>
/// The Linux standalone platform.
/// </summary>
public class LinuxPlatform : Platform
{
	public override GamePlatform Type
	{
		get
		{
			return GamePlatform.Linux;
		}
	}
}
