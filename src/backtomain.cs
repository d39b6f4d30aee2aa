/*
 * Runs an exit prompt. Back opens it, and no closes it after showing an Appodeal ad if one of type
 * 2 is loaded. Yes loads the main menu and then makes the banner ad calls.
 */
using UnityEngine;
using AppodealAds.Unity.Api;

public class backtomain :MonoBehaviour
{

	private float deltaTime = 0.0f;
	
	private static string outputMessage = string.Empty;
	
	
	public static string OutputMessage {
		set { outputMessage = value; }
	}
	public GameObject exitGUI;
	public GameObject pausemenu;

	// Use this for initialization
	void Start ()
	{
	
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		deltaTime += (Time.deltaTime - deltaTime) * 0.1f;
	}
	public void no()
	{
		if(Appodeal.isLoaded(2))
		{
			Appodeal.show(130);
		}
		
		exitGUI.SetActive(false);
	}
	public void yes()
	{
		Application.LoadLevel("mainmenu");
		AdsScript.RemoveTopLeftBanner();
		AdsScript.onlystartapp();
	}
	public void back()
	{
		exitGUI.SetActive(true);
	}
	
}
