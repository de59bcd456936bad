using System.Collections.Generic;

/// <summary>
/// Holds the elements of a tree. The first element added without a parent becomes Root, and curr,
/// the walk position, starts there.
/// </summary>
public class SimpleTree
{
	protected List<TreeElement> m_Elements = new List<TreeElement>();

	private TreeElement m_Root;

	public TreeElement curr;

	public TreeElement Root
	{
		get
		{
			return m_Root;
		}
	}

	public virtual void AddElement(TreeElement elem)
	{
		m_Elements.Add(elem);
		if (m_Root == null && elem.parent == null)
		{
			m_Root = elem;
			curr = elem;
		}
	}
}
