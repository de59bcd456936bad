/// <summary>
/// Tells a scene camera from a GUI camera; Scene holds zero and is the default.
/// </summary>
public enum CameraType
{
	Scene,
	GUI
}
