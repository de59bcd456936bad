using UnityEngine;

// Does what Unity does when it loads the game's scene: creates the object that carries Belvilor,
// runs a few frames, then quits. Everything the game logs goes to standard output.
public static class Program
{
	public static int Main()
	{
		GameObject game = new GameObject("Belvilor");
		game.AddComponent<Belvilor>();
		Host.RunFrames(5);
		return 0;
	}
}
