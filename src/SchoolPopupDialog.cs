using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The school of the current place: lists the player's specialists, one button each (id = index);
/// touching one opens the training of that specialist. A specialist in training cannot be picked.
/// </summary>
public class SchoolPopupDialog : PopupDialog
{
	public Button[] specialistButtons;
	public SpriteText[] specialistNames;

	private School m_School = null;
	private List<Specialist> m_Specialists = new List<Specialist>();

	public School School
	{
		get { return m_School; }
	}

	public List<Specialist> Specialists
	{
		get { return m_Specialists; }
	}

	public override void OnInitialize()
	{
		base.OnInitialize();
		for (int i = 0; i < specialistButtons.Length; i++)
		{
			specialistButtons[i].Id = i;
		}
	}

	public override void OnShow()
	{
		base.OnShow();
		Refresh();
		Belvilor.Instance.OnEnterBuilding(BuildingType.School);
	}

	private void Refresh()
	{
		BelvilorPlayer player = Belvilor.Instance.GetCurrentPlayer();
		m_School = new School(player.CurrentPlace);
		m_Specialists = new List<Specialist>(player.Specialists);
		for (int i = 0; i < specialistButtons.Length; i++)
		{
			bool shown = i < m_Specialists.Count;
			specialistButtons[i].SetActive(shown);
			specialistNames[i].gameObject.SetActive(shown);
			if (shown)
			{
				specialistButtons[i].SetEnable(!m_Specialists[i].IsTraining);
				specialistNames[i].Text = Specialist.GetSpecialistName(m_Specialists[i].SpecialistType);
			}
		}
	}

	public override void OnHide()
	{
		base.OnHide();
		Belvilor.Instance.OnLeaveBuilding(BuildingType.School);
	}

	public override void OnEscapeKeyUp()
	{
		base.OnEscapeKeyUp();
		Belvilor.Instance.OnLeaveBuilding(BuildingType.School);
	}

	public override void OnButtonTouchUp(int id)
	{
		base.OnButtonTouchUp(id);
		if (id >= 0 && id < m_Specialists.Count)
		{
			Belvilor.Instance.GetTrainPopupDialog.TrainSpecialist(m_Specialists[id]);
		}
	}

	/// <summary>
	/// The training popup closed: the list is shown again as the training left it, without entering
	/// the school anew.
	/// </summary>
	public void OnTrain()
	{
		Refresh();
	}
}
