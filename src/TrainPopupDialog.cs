/*
 * Shows a confirmation popup for training one specialist. TrainSpecialist fills in the stars,
 * price and name, opens the dialog, and enables accept only if the current player can pay.
 * Accepting starts training, takes the price and calls back the school dialog, while cancelling
 * only calls it back.
 */
using UnityEngine;

public class TrainPopupDialog : PopupDialog {

    public SchoolPopupDialog schoolDialog;

    public SpriteText trainTime;

    public PriceText trainPrice;

    public Button cancelArea;

    public SpriteRenderer[] starSprite;

    private Specialist specialist;

    public SpriteText nameText;

    public override void OnInitialize() {
        base.OnInitialize ();
        cancelArea.Id = -1;
        cancelArea.SetMessagesReceiver(this);
    }

    public void TrainSpecialist(Specialist specialist){
        this.specialist = specialist;
        // RankLevel counts from zero, so rank 1 lights two stars and dims the third grey;
        // starSprite needs at least three entries.
        int starCount = specialist.RankLevel + 1;
        for(int i = 0; i < 3; i ++){
            if(i < starCount){
                starSprite[i].color = Color.white;
            }else{
                starSprite[i].color = new Color (0.6f, 0.6f, 0.6f, 1);
            }
        }

        trainPrice.SetPriceText (schoolDialog.School.GetTrainPrice (specialist), false, false);

        nameText.Text = Specialist.GetSpecialistName (specialist.SpecialistType);
        
        Activate();
        
        BelvilorPlayer curPlayer = Belvilor.Instance.GetCurrentPlayer ();

        // Accept stays enabled when money exactly equals the price.
        if(curPlayer.Money >= schoolDialog.School.GetTrainPrice (specialist)){
            buttonAccept.SetEnable (true);
        }else{
            buttonAccept.SetEnable (false);
        }
    }

    public override void OnAcceptClicked ()
    {
        base.OnAcceptClicked ();
        BelvilorPlayer curPlayer = Belvilor.Instance.GetCurrentPlayer ();
        // Money is taken only here, after training starts, and the price is read from the school
        // again rather than reused.
        specialist.StartTrain ();
        curPlayer.RemoveMoney (schoolDialog.School.GetTrainPrice (specialist), true);
        schoolDialog.OnTrain ();
    }

    public override void OnCancelClicked ()
    {
        base.OnCancelClicked ();
        // The school dialog gets the same OnTrain callback whether or not training was started.
        schoolDialog.OnTrain ();
    }
    
}
