using UnityEngine;
using Xunit;

// Static singletons make the tests share state: they run one at a time, and each boots a fresh game.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Boots the game the way the example does: a fresh engine, the object that carries Belvilor, a frame.
/// </summary>
public static class Game
{
	public static Belvilor Boot()
	{
		Host.Reset();
		Random.seed = 1;
		GameObject game = new GameObject("Belvilor");
		Belvilor belvilor = game.AddComponent<Belvilor>();
		Host.RunFrame();
		return belvilor;
	}

	public static BelvilorPlayer Player
	{
		get { return Belvilor.Instance.GetCurrentPlayer(); }
	}
}
