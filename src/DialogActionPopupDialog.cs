/*
 * Popup that shows a dialog line with up to Options.Length answer choices and reports the chosen
 * one to Belvilor together with the Episode field. Assigning DialogData fills the text and shows
 * one option label and button per available option, hiding the rest. OnInitialize gives each
 * button its array index as Id, so a touch on button i reports option i.
 */
using UnityEngine;

public class DialogActionPopupDialog : PopupDialog
{
    private DialogData m_DialogData;
    public SpriteText Text;
    public SpriteText[] Options;
    public Button[] Buttons;

    public Episode Episode;

    public DialogData DialogData
    {
        get
        {
            return m_DialogData;
        }
        set
        {
            // Compared by reference, so assigning the same instance again skips the refresh even
            // if its contents changed.
            if( value != m_DialogData )
            {
                m_DialogData = value;
                OnDialogDataChanged();
            }
        }
    }
    //=====================================================================
    private void OnDialogDataChanged()
    {
        Text.Text = m_DialogData.Text;
        int options = m_DialogData.GetOptionsNo();
        // Options and Buttons are treated as parallel arrays indexed together, so Buttons needs at
        // least as many entries as Options.
        for(int i = 0;i < Options.Length;++i)
        {
            if(i < options)
            {
                Options[i].Text = m_DialogData.GetOption(i);
                Options[i].gameObject.SetActive(true);
                Buttons[i].gameObject.SetActive(true);
            }
            else
            {
                Options[i].gameObject.SetActive(false);
                Buttons[i].gameObject.SetActive(false);
            }
        }                    
    }
    //=====================================================================
    //===================================public members====================
    //=====================================================================
    public override void OnInitialize()
    {
        base.OnInitialize();
        for(int i = 0;i < Buttons.Length;++i)
        {
            Buttons[i].Id = i;
        }
    }
    //=====================================================================
    private void OnOptionClicked(int which)
    {
        if(Debugger.Other)
            Debug.Log("Option clicked "+which);
        Belvilor.Instance.OnEpisodeTalkPopupDialogOptionClicked(Episode, which);
    }
    //=====================================================================
    public override void OnButtonTouchUp(int id)
    {
        base.OnButtonTouchUp(id);
        // Ids outside the button range, such as those of the base dialog's own controls, get only
        // the base handling.
        if(id >= 0 && id < Buttons.Length)
        {
            OnOptionClicked(id);
        }
    }
    //=====================================================================
}
