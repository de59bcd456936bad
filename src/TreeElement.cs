using System.Collections.Generic;

/// <summary>
/// A node of a SimpleTree: knows its parent and its ordered children. A null child is a deliberate
/// terminator that marks where a chain ends.
/// </summary>
public class TreeElement
{
	// A plain field: EpisodeElement assigns it again after the base constructor, which must not
	// append the element to its parent a second time.
	public TreeElement parent;

	protected List<TreeElement> m_Childs = new List<TreeElement>();

	/// <summary>
	/// An element constructed under a parent is appended to the parent's children.
	/// </summary>
	public TreeElement(TreeElement parent)
	{
		this.parent = parent;
		if (parent != null)
		{
			parent.m_Childs.Add(this);
		}
	}

	/// <summary>
	/// Appends a child; null is kept as the terminator.
	/// </summary>
	public void AddChild(TreeElement child)
	{
		m_Childs.Add(child);
		if (child != null)
		{
			child.parent = this;
		}
	}

	/// <summary>
	/// Null for an index out of range and for the terminator.
	/// </summary>
	public TreeElement GetChild(int which)
	{
		if (which < 0 || which >= m_Childs.Count)
		{
			return null;
		}
		return m_Childs[which];
	}

	/// <summary>
	/// Counts the terminator too.
	/// </summary>
	public int GetChildsNo()
	{
		return m_Childs.Count;
	}

	public void RemoveChild(int which)
	{
		m_Childs.RemoveAt(which);
	}
}
