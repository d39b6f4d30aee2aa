/*
 * Pauses play when the attached object is clicked, showing the pause menu, stopping time and
 * audio, and changing the ad calls. Start shows the top-left banner.
 */
using UnityEngine;
using UnityEngine.UI;

public class Pause :MonoBehaviour
{

	private float deltaTime = 0.0f;

	private static string outputMessage = string.Empty;

	public GameObject pausemenu;


	
	
	public static string OutputMessage {
		set { outputMessage = value; }
	}

	// Use this for initialization
	void Start ()
	{

	AdsScript.ShowTopLeftBanner();
	
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Running average of frame time: each frame moves it 10% toward the latest delta, so 0.02
		// with a 0.03 frame becomes 0.021.
		deltaTime += (Time.deltaTime - deltaTime) * 0.1f;
	}

	
	public void OnMouseDown()
	{ AudioListener.pause=true;
		pausemenu.SetActive(true);
		Time.timeScale = 0;
	AdsScript.RemoveTopLeftBanner();
	AdsScript.ShowBackint();
	
	}
	void timegap()
	{
		Time.timeScale =0f;
	}
}
