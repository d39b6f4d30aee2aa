using UnityEngine;


public class resume : MonoBehaviour
{
	public GameObject pausemenu;
public string levelname;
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
		
		pausemenu.SetActive(false);
		// Undoes Pause.OnMouseDown: speed, audio and the removed banner.
		Time.timeScale = 1f;
		AudioListener.pause=false;
		AdsScript.ShowTopLeftBanner();
	}
	
	public void Onresume()
	{
	}
	
	public void nextlevel()
	{
		// Stores levelname under "savedlevel" before loading it.
		PlayerPrefs.SetString ("savedlevel", levelname);
			Application.LoadLevel (levelname);
	}
}
