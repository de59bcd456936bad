/*
 * Keeps an ordered list of the dialogs on screen, where the most recently added entry still
 * present is the one refocused after a removal. Adding a dialog hides hints and enables the GUI
 * camera through Belvilor.Instance. Queries scan the list by exact runtime type to tell whether an
 * event popup or a travel-blocking dialog is showing.
 */
using System.Collections.Generic;
using UnityEngine;

public class DialogsManager : MonoBehaviour
{
    private List<Dialog> m_VisibleDialogs = new List<Dialog>();
    public TraceCollider GuiCamera;
    private Vector3 fadeDefaultPosition;

    public void OnInitialize()
    {
    }

    public void AddVisibleDialog(Dialog dlg)
    {
        m_VisibleDialogs.Add(dlg);
        Belvilor.Instance.HideHints();
        Belvilor.Instance.SwitchGuiCameraEnable(true);
    }

    public void RemoveVisibleDialog(Dialog dlg)
    {
        // List.Remove drops only the first matching entry and does nothing if dlg is absent, yet
        // the last remaining entry is still focused.
        m_VisibleDialogs.Remove(dlg);
        if (m_VisibleDialogs.Count == 0)
        {
            return;
        }

        m_VisibleDialogs[m_VisibleDialogs.Count-1].Focus();
    }

    public bool EventDialogVisible()
    {
        // Exact type comparison, so subclasses of these two popup types are not counted.
        Dialog result = m_VisibleDialogs.Find(d =>  d.GetType() == typeof(StoryEventPopupDialog) || d.GetType() == typeof(DialogActionPopupDialog));
        return result != null;
    }

    public bool TravelBlockingDialogVisible()
    {
        Dialog result = m_VisibleDialogs.Find(
            delegate(Dialog d) 
            { 
                // Any dialog whose exact type is not listed here blocks travel, including
                // subclasses of listed types, since GetType equality ignores inheritance.
                return  d.GetType() != typeof(UpperMenuDialog) && 
                    d.GetType() != typeof(DebugDialog) && 
                    d.GetType() != typeof(MapDialog) && 
                    d.GetType() != typeof(LandInfoDialog) &&
                    d.GetType() != typeof(InsuranceDialog) &&
                    d.GetType() != typeof(WaterInfoDialog) &&
                    d.GetType() != typeof(FlyInfoDialog) &&
                    d.GetType() != typeof(BookPopupDialog) &&
                    d.GetType() != typeof(HeroDialog) &&
                    d.GetType() != typeof(AmuletsDialog) &&
                    d.GetType() != typeof(GoodsDialog) &&
                    d.GetType() != typeof(AchievementsDialog) &&
                    d.GetType() != typeof(QuestsDialog) &&
                    d.GetType() != typeof(StoryDialog) &&
                    d.GetType() != typeof(CartsDialog) &&
                    d.GetType() != typeof(InvestmentDialog) &&
                    d.GetType() != typeof(TipsDialog) &&
                    d.GetType() != typeof(WorkshopPopupDialog) &&
                    d.GetType() != typeof(WorkShopCalculatorDialog) &&
                    d.GetType() != typeof(PlaceInfoDialog);
            });
        return result != null;
    }

    private bool m_PopupsHidingEnabled = true;
    public bool PopupsHidingEnabledWhenNoColliderClick
    {
        get
        {
            return m_PopupsHidingEnabled;
        }
        set
        {
            m_PopupsHidingEnabled = value;
            // Logs only when hiding is turned off and Debugger.Other is set; enabling is silent.
            if (!value && Debugger.Other) Debug.Log("POPUPS HIDING ON OUT OF ITS BOUNDS CLICK DISABLED!!!");
        }
    }

    public int GetDialogsNo()
    {
        return m_VisibleDialogs.Count;
    }

    public Dialog GetDialog(int which)
    {
        // Index 0 is the oldest entry and Count-1 the newest; out-of-range indices throw
        // ArgumentOutOfRangeException.
        return m_VisibleDialogs[which];
    }

    public float GetPopupZ(int which)
    {
        Dialog dialog = GetDialog(which);
        return dialog.gameObject.transform.position.z;
    }
}
