/*
 * Shows a translated hint bubble at the button that asked for it, and hides it when its closer
 * button is touched. ShowHint can mirror the bubble by the sender's screen quadrant, then
 * ShowHintNow stores the sender, sets the text and places the body. The stored sender links the
 * paths: UpdateHintPosition reads it, and the closer's touch-down tells it to hide the hint.
 */
using UnityEngine;

public class HintBody : MonoBehaviour, IButtonMessagesReceiver
{
	public HintBodyAlignment alignment;
	public HintBody[] bodies;

	public GameObject body;
	public ButtonBase buttonCloser;
	public SpriteText messageText;
	public Camera cam2D;
	public string cameraName;
	private bool isVisible = false;
	private ButtonBase sender = null;
	public bool allowAutoAlign = true;
	
	public float flipHorizontal = 1;
	public float flipVertical = 1;
	
	public bool IsVisible {
		get {
			return isVisible;
		}
	}
	
	/// <summary>
	/// Scale is set from Belvilor.AllowZoom, and the closer button is registered with this body as
	/// its receiver under id 1, then initialised and activated.
	/// </summary>
	void Awake() {
		if(Belvilor.AllowZoom) {
			transform.localScale = new Vector3(1.8f,1.8f,1f);
		} else {
			transform.localScale = new Vector3(1.2f,1.2f,1f);
		}		
		buttonCloser.SetMessagesReceiver(this);
		buttonCloser.Id = 1;
		buttonCloser.OnInitialize();
		buttonCloser.Activate();
	}
	
	public ButtonBase Sender {
		get {
			return sender;
		}
	}

	private HintBodyAlignment GetAlignment(Vector3 pos) {
		// The camera is resolved once and cached: by object name when cameraName is set, otherwise
		// the game's 2D camera. If no object has that name, it stays null, the game's 2D camera
		// serves this call, and it is looked up again on the next call.
		if(cam2D == null) {
			if(!string.IsNullOrEmpty(cameraName)) {
				GameObject go = GameObject.Find(cameraName);
				if(go != null) {
					cam2D = go.camera;
				}
			} else {
				cam2D = Belvilor.Instance.cam2D;
			}
		}
		Vector3 viewPos = (cam2D != null ? cam2D : Belvilor.Instance.cam2D).WorldToViewportPoint(pos);
		Debug.Log(pos+" => "+viewPos);
		// The right half of the viewport gives TopRight above the middle and TopLeft below it; the
		// left half gives BottomRight above and BottomLeft below. Example: viewport (0.7, 0.3)
		// yields TopLeft.
		if(viewPos.x > 0.5f) {
			if(viewPos.y > 0.5f) {
				return HintBodyAlignment.TopRight;
			} else {
				return HintBodyAlignment.TopLeft;
			}
		} else {
			if(viewPos.y > 0.5f) {
				return HintBodyAlignment.BottomRight;
			} else {
				return HintBodyAlignment.BottomLeft;
			}
		}
	}
	
	public void ShowHint(ButtonBase.Hint hintType, ButtonBase sender) {
		
		Vector3 flipScale = Vector3.one;
		Vector3 textScale = Vector3.one;
		
		if(allowAutoAlign) {
			Vector3 pos = sender.transform.position;
			if(sender.collider != null) {
				pos = sender.collider.bounds.center;
			}
			// When both a 3D and a 2D collider exist, the 2D bounds center wins because it is
			// assigned last.
			if(sender.collider2D != null) {
				pos = sender.collider2D.bounds.center;
			}
			HintBodyAlignment alignmentCurr = GetAlignment(pos);
			switch(alignmentCurr) {
			case HintBodyAlignment.BottomLeft:
				flipScale.x = -1;
				flipScale.y = 1;
				break;
			case HintBodyAlignment.BottomRight:
				flipScale.x = -1;
				flipScale.y = -1;
				break;
			case HintBodyAlignment.TopLeft:
				flipScale.x = 1;
				flipScale.y = 1;
				break;
			case HintBodyAlignment.TopRight:
				flipScale.x = 1;
				flipScale.y = -1;
				break;
			default:
				break;
			}
			
			// The quadrant flip is multiplied by the inspector factors, so a factor of -1 inverts
			// that axis; the text gets the same scale as the body.
			flipScale.x *= flipHorizontal;
			flipScale.y *= flipVertical;
			textScale = flipScale;
			
			body.transform.localScale = flipScale;
			messageText.transform.localScale = textScale;
		}
		
		ShowHintNow(hintType, sender);
	}

	public void ShowHintNow(ButtonBase.Hint hintType, ButtonBase sender) {
		// Other hints are hidden before the sender is stored, so any reset done by that call
		// cannot clear the assignment below.
		Belvilor.Instance.HideHints();
		this.sender = sender;
        // The hint enum's name is the translation key.
        messageText.Text = Translator.Translate(hintType.ToString());
		body.SetActive(true); 
		isVisible = true;
		UpdateHintPosition();
	}
	
	void UpdateHintPosition() {
		if(sender!=null) {
			// Unlike ShowHint, this prefers the 3D collider; z is kept five units beyond the GUI
			// camera's z.
			if(sender.Collider.collider!=null) {
				body.transform.position = 
					new Vector3(sender.Collider.collider.bounds.center.x,
							sender.Collider.collider.bounds.center.y,
							Belvilor.Instance.dialogsManager.GuiCamera.transform.position.z+5);
			}else if(sender.Collider.collider2D!=null) {
				body.transform.position =
					new Vector3(sender.Collider.collider2D.bounds.center.x,
							sender.Collider.collider2D.bounds.center.y,
							Belvilor.Instance.dialogsManager.GuiCamera.transform.position.z+5);			
				}
		}						
	}
	
	public void HideHint() {
		body.SetActive(false); 
		isVisible = false;
		sender = null;
	}

	/// <summary>
	/// Performs the same reset as HideHint.
	/// </summary>
	public void ForceHide() {
		body.SetActive(false); 
		isVisible = false;
		sender = null;
	}

	public void OnButtonTouchUp(int id) {
	}
	
	public void OnButtonTouchDown(int id) {
		// Any touch-down on the closer, whatever its id, asks the sending button to hide the hint;
		// nothing happens while no sender is stored.
		if(sender != null) {
			sender.OnHideHint();
		}
	}
	
	public void OnDragged(Vector3 pos) {
		
	}
}
