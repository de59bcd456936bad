/*
 * A popup dialog whose lifecycle and button overrides only forward to the PopupDialog base, adding
 * no behaviour of their own.
 */
using UnityEngine;

public class MagicShopSellPopupDialog : PopupDialog
{
	public MagicShopSellPopupDialog ()
	{
	}
	
	public override void OnInitialize ()
	{
		base.OnInitialize();
	}
	
	
	public override void OnActivate ()
	{
		base.OnActivate ();
	}
	
	
	public override void OnShow ()
	{
		base.OnShow ();
	}
	

	public override void OnButtonTouchUp (int id)
	{
		base.OnButtonTouchUp (id);
	}
}
