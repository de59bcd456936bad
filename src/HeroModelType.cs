/// <summary>
/// A single hero model, Default, valued 1 so that zero names no model.
/// </summary>
public enum HeroModelType
{
	Default = 1
}
