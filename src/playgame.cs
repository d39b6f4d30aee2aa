using UnityEngine;


public class playgame : MonoBehaviour {

	// Use this for initialization
	void Start ()
	{
		// Restores speed, since a paused or failed level leaves timeScale at 0 or 0.01.
		Time.timeScale =1f;
		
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
