using UnityEngine;


public class restartlevel :MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
	
		
	}
	
	// Update is called once per frame
	void Update ()
	{

		
	}
	
	public void OnMouseDown()
	{
		AudioListener.pause=false;
		Application.LoadLevel(Application.loadedLevelName);
		AdsScript.RemoveTopLeftBanner();
		AdsScript.onlystartapp();
		// timeScale survives the reload; pause left it at 0, failure at 0.01.
		Time.timeScale = 1f;
		
	}



}
