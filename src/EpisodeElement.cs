/*
 * Base for every episode-tree node. It stores the element type and owning episode, links the node
 * to its parent, and registers the node with the episode when one is given.
 */
using UnityEngine;

public abstract class EpisodeElement : TreeElement {

	private EpisodeElementType m_ElementType;
	private Episode m_Episode;

	public EpisodeElement (Episode episode, EpisodeElementType type, TreeElement parent = null) 
	: base (parent) {

		m_Episode = episode;
		m_ElementType = type;

		this.parent = parent;

		// Add to parent container
		if (episode != null)
		{
			episode.AddElement(this);
		}
	}

	public Episode Episode {
		get {
			return m_Episode;
		}
	}

	public EpisodeElementType ElementType {
		get {
			return m_ElementType;
		}
	}
}
