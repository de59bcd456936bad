/*
 * Episode-tree node carrying only a condition type, fixed at construction.
 */
using UnityEngine;

public class Condition : EpisodeElement {

	private ConditionType m_Type;

	public Condition(Episode episode, ConditionType type, TreeElement parent = null) 
		: base (episode, EpisodeElementType.Condition, parent)
	{
		m_Type = type;
	}

	public ConditionType Type
	{
		get {
			return m_Type;
		}
	}

}
