/*
 * Episode-tree node holding dialog data and an untyped parameter, both read-only after
 * construction; the herb-sale episode passes its money amount as that parameter.
 */
using UnityEngine;

public class TravelAction : EpisodeElement {

	private DialogData	m_DialogData;
	private object		m_Param;

	public TravelAction(Episode episode, DialogData dialog, TreeElement parent = null, object param = null) 
	: base (episode, EpisodeElementType.TravelAction, parent) {
		m_DialogData = dialog;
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
