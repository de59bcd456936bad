/*
 * Pairs an episode type with a banner object that can be shown or hidden.
 */
using System;
using UnityEngine;

[Serializable]
public class EventBanner
{
	public EpisodeType episodeType;
	public GameObject banner;

	public EventBanner()
	{}

	public void ShowBanner()
	{
		banner.SetActive(true);
	}

	public void HideBanner()
	{
		banner.SetActive(false);
	}
}
