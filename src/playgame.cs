using UnityEngine;


public class playgame : MonoBehaviour {

	// Use this for initialization
	void Start ()
	{
		// Restores speed and sound, since a paused or failed level leaves timeScale at 0 or 0.01 and audio paused.
		Time.timeScale =1f;
		AudioListener.pause=false;
		
	}
	
	// Update is called once per frame
	void Update ()
	{
			
	}
	
	public void OnMouseDown()
	{
		Application.LoadLevel ("Level_selection");
	}
	public void OnMouseDown2()
	{
		Application.LoadLevel ("mainmenu");
		AdsScript.RemoveTopRightBanner();
		AdsScript.unitywithstartapp();
	}


}
