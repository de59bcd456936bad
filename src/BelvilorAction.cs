/*
 * Episode-tree node holding an action type, an untyped parameter that SetParam can replace, and a
 * done flag that Done sets and nothing here clears.
 */
using UnityEngine;

public class BelvilorAction : EpisodeElement {
	public ActionType m_Type;
	object m_param;
	bool isDone;

	public string Message;

	/// <summary>
	/// Passes a null episode and no parent, so this node is not registered with any episode.
	/// </summary>
	public BelvilorAction (ActionType type, object param = null)
		: base(null, EpisodeElementType.Action)
	{
		m_Type = type;
		m_param = param;
	}

	public BelvilorAction (Episode episode, ActionType type, TreeElement parent = null, object param = null) 
	: base(episode, EpisodeElementType.Action, parent) 
	{
		m_Type = type;
		m_param = param;
	}

	public bool IsDone()
	{
		return isDone;
	}
	public void Done()
	{
		isDone = true;
	}
	public ActionType Type
	{
		get {
			return m_Type;
		}
	}
	public object Param {
		get {
			return m_param;
		}
	}

	public void SetParam(object obj) {
		m_param = obj;
	}
}
