/*
 * Branch node that picks one of its children, either by a cumulative percentage roll over the
 * weights added with AddWeight, or uniformly when no weights were added.
 */
using UnityEngine;
using System.Collections.Generic;

public class Branches : EpisodeElement {

	// Container for weights of each branch
	List<int> m_Weights = new List<int>();

	public Branches (Episode episode, TreeElement parent = null) 
		: base (episode, EpisodeElementType.Branches, parent) 
	{
	}

	public void AddWeight(int weight)
	{
		m_Weights.Add (weight);
	}

	public int GetWeight(int which)
	{
		return m_Weights[which];
	}

	// Selecting branch using weight
	public EpisodeElement GetRandomBranch() {

		if (m_Weights.Count > 0)
		{
			// Using weight of each branch
			int sumWeight = Random.Range(0,100);
			int sum = 0;
			for (int i = 0; i < GetChildsNo(); i++)
			{
				sum += m_Weights[i];
				if (sumWeight < sum)
				{
					Debug.Log ("Random value is " + sumWeight + ", branch index is " + i);
					return GetChild(i) as EpisodeElement;
				}
			}
			return null;

		}
		else
		{
			// Standard random
			int index = m_Childs.Count;
			int randomValue = Random.Range(0,index);
			return GetChild(randomValue) as EpisodeElement;
		}
	}
}
