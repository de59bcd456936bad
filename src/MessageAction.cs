/*
 * Episode-tree node holding dialog data and an untyped parameter, both fixed at construction with
 * no setters. BuildMessageAction creates it under a new action.
 */
using UnityEngine;

public class MessageAction : EpisodeElement {

	private DialogData	m_DialogData;
	private object 		m_Param; // it could be for example Good

	public MessageAction(Episode episode, DialogData dialog, TreeElement parent = null, object param = null) 
	: base (episode, EpisodeElementType.MessageAction, parent) {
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
