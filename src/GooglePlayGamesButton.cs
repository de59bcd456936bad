using UnityEngine;
using UnityEngine.SocialPlatforms;
using System;

public class GooglePlayGamesButton : MonoBehaviour {
	
	public Animation anim;
	public SpriteRenderer gameCenterSpriteRenderer;
	
	protected AnimationState state;
	Material mat;
	
	int grayPropertyID = -1;
	
	/// <summary>
	/// This is static, so auto-login is attempted only once per app session, not on every scene
	/// load.
	/// </summary>
	public static bool _firstRun = true;
	
	private float targetGray = 1;
	
	private float dir = 1;
	
	void Start () {
		// Sampled at time 0 and played backward, so the buttons start in their hidden pose.
		state = anim["ShowButtons"];     
		state.time = 0;
		state.speed = -1;
		anim.Sample();
		anim.Play();
		// Renderer.material returns an instance, so changing _gray affects only this button.
		mat = gameCenterSpriteRenderer.material;
		
		grayPropertyID = Shader.PropertyToID("_gray");
		
		if(_firstRun) {
			_firstRun = false;
			if(Belvilor.SocialServicesAutoLogin)
				Platform.Current.Authenticate(onAuthComplete);
		}			
	}
	
	void onAuthComplete(bool success) {
		Debug.Log("onAuthComplete " + success);
	}
	
	void onAchievementsLoaded(UnityEngine.SocialPlatforms.IAchievement[] achievs) {
		try {
			if(achievs.Length == 0) {
				Debug.Log("No achievements retrieved");      
				return;
			}
			
			Debug.Log("onAchievementsLoaded " + achievs.Length);
			foreach(IAchievement ach in achievs) {
				Debug.Log(string.Format("Achievements {0} is {1}",ach.id,ach.completed));
			}
			
		} catch(Exception e) {
			if(Debugger.Exception)
				Debug.LogException(e);
		}
	}
	
	
	// Update is called once per frame
	void Update () {
		float gray = mat.GetFloat(grayPropertyID);
		
		if(Platform.Current.Authenticated) {
			targetGray = 0;
			// Eases towards 0 (full colour) once authenticated, and towards 1 (grey) when idle.
			gray = Mathf.Lerp(gray,targetGray,Time.deltaTime*3f);
		} else {
			if(Platform.Current.AuthenticationInProgress) {
				// While authenticating, gray bounces between 0 and 1 at 2 per second, one full
				// pulse per second.
				gray += Time.deltaTime*2f*dir;
				if(gray > 1.0f) {
					dir = -dir;
					gray = 1.0f;
				} else if(gray < 0) {
					dir = -dir;
					gray = 0;
				}
			} else {
				targetGray = 1.0f;
				gray = Mathf.Lerp(gray,targetGray,Time.deltaTime*3f);
			}
		}
		mat.SetFloat(grayPropertyID,gray);		
	}
		
	// Show the buttons
	public void Show()
	{
		state.speed = 1;
		anim.Play();
	}
	
	// Hide the Buttones
	public void Hide()
	{
		state.speed=-1;
		anim.Play();
	}
	
	// Toggle between Showing and Hiding the buttons
	public void Toggle()
	{
		// The sign of speed records the last direction: negative means hidden or hiding.
		if(state.speed < 0)
		{
			Show();
		}
		else
		{
			Hide();
		}	
	}
	
	///
	/// On Late Update we check to see if the animation has finished playing
	/// If the animation has finished playing and we are animating it away
	/// We want to reset the buttons back to zero, this allows us to show them
	/// again when we need to.
	private bool wasPlaying;	
	void LateUpdate()
	{
		// When playback ends, the state is pinned to its end pose so the next Play starts from the
		// right place.
		if(!anim.isPlaying && wasPlaying)
	    {
			if(state.speed > 0)
			{
				state.normalizedTime = 1;
				anim.Sample();
			}
			else
			{
				state.normalizedTime = 0;
				anim.Sample();
			}
		}
        wasPlaying = anim.isPlaying;
	}
}
