/*
 * Episode-tree node closing a quest with dialog data and an untyped parameter, both read-only
 * after construction; BuildQuestSummary leaves the parameter null.
 */
using UnityEngine;

public class QuestSummary : EpisodeElement {

	private DialogData m_DialogData;
	private object m_Param; // reward

	public QuestSummary(Episode episode, DialogData dialog, TreeElement parent = null, object param = null) 
	: base (episode, EpisodeElementType.QuestSummary, parent) {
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
