/*
 * Episode-tree node that creates its own FerryCross dialog data instead of taking one, and keeps
 * only the caller's untyped parameter. Neither can be changed later.
 */
using UnityEngine;

public class TravelSmuggle : EpisodeElement {

	private DialogData	m_DialogData;
	private object		m_Param;

	public TravelSmuggle(Episode episode, TreeElement parent = null, object param = null) 
	: base (episode, EpisodeElementType.TravelSmuggle, parent) {
		m_DialogData = new DialogData(DialogDataType.FerryCross);
		m_Param = param;
	}
	
	public DialogData	DialogData {
		get {
			return m_DialogData;
		}
	}

	public object	Param {
		get {
			return m_Param;
		}
	}
}
