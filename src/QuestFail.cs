/*
 * Episode-tree node for a failed quest, holding dialog data and an untyped parameter that are set
 * only in the constructor.
 */
using UnityEngine;

public class QuestFail : EpisodeElement {

	private DialogData m_DialogData;
	private object m_Param;

	public QuestFail(Episode episode, DialogData dialog, TreeElement parent = null, object param = null) 
	: base (episode, EpisodeElementType.QuestFail, parent) {
		m_DialogData = dialog;
		m_Param = param;
	}
	
	public DialogData DialogData {
		get {
			return m_DialogData;
		}
	}
	
	public object Param {
		get {
			return m_Param;
		}
	}
}
