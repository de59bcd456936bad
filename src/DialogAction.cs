/*
 * Episode-tree node pairing dialog data, fixed at construction, with a Guy and an untyped
 * parameter. The constructor takes neither of those, so both are set afterwards through their
 * setters.
 */
using UnityEngine;

public class DialogAction : EpisodeElement {
	
	private DialogData	m_DialogData;
	private Guy			m_Guy;
	private object		m_Param;

	public DialogAction(Episode episode, DialogData dialog, TreeElement parent = null) 
	: base (episode, EpisodeElementType.DialogAction, parent) {
		m_DialogData = dialog;
	}

	public DialogData	DialogData {
		get {
			return m_DialogData;
		}
	}

	public Guy		Guy {
		get {
			return m_Guy;
		}
		set {
			m_Guy = value;
		}
	}

	public object	Param {
		get {
			return m_Param;
		}
		set {
			m_Param = value;
		}
	}
}
