/*
 * Counts the level's time down each frame and shows it as m:ss. When it goes below zero, the level
 * is marked failed, ads are called, and the timer, restart button and joystick are hidden. Start
 * clears the shared failure flag and shows the dialogue from second 1 to second 7.
 */
using UnityEngine;
using UnityEngine.UI;

public class TimeRequiredScript : MonoBehaviour
{
	public static bool islevelfailed;
	
	public GameObject joystick, timeCanvas, rester;
	
	public Text timerLabel;
	public float time;
	private int minutes;
	private int seconds;
	private int secondsLeft;
	public bool ads = true;
	public GameObject Dialogue;
	public GameObject levelfailedtext;
	

					void Start ()
		{
		 islevelfailed=false;
			Invoke("Dia",1f);
			Invoke("DiaOff",7f);
		}
		
				void Update ()
		{ 
			if(!islevelfailed)
			{
			time -= Time.deltaTime;
			minutes = secondsLeft / 60;
			seconds = secondsLeft % 60;
			}
			if(secondsLeft >= 0  && !islevelfailed)
			{
			// Floor turns time -0.3 into -1, so failure fires as soon as time drops below zero.
			secondsLeft = (int)System.Math.Floor(time);
			timerLabel.text = string.Format("{0:0}:{1:00}", minutes, seconds);
			}
			// Clearing ads at the end keeps this block to a single run.
			if(secondsLeft <0  && !islevelfailed &&ads)
			{
			islevelfailed=true;
			AdsScript.RemoveTopLeftBanner();
			AdsScript.ShowAdOnLevelCompleteOrPause();
			levelfailedtext.SetActive(true);
			Time.timeScale = 0.01f;
			AudioListener.pause =true;
			timeCanvas.SetActive(false);
			rester.SetActive(false);
			joystick.SetActive(false);
			ads=false;
			}
		
	}
	void Dia()
	{
		Dialogue.SetActive(true);
	}
	void DiaOff()
	{
		Dialogue.SetActive(false);
	}
	
}
