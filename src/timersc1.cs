/*
 * Counts a minutes-and-seconds timer down each frame and shows it in TimerText. At zero it reads
 * the ScoreText score, saves it as HighScore in PlayerPrefs when higher, then loads MainMenu.
 */
using System;
using UnityEngine;

[System.Serializable]
public class timersc1 : MonoBehaviour
{
	public float seconds = 59;
	public float minute;

	public void Start (){
	
	}
	
	public void callgameover(){
		int finalscore;
		int highscore;
		// int.Parse throws if ScoreText holds non-numeric text.
		finalscore = int.Parse(GameObject.Find("ScoreText").GetComponent<GUIText>().text);
		highscore = PlayerPrefs.GetInt("HighScore");
		print("highscore is " + highscore);
			print("finalscore is " + finalscore);
			if(finalscore > highscore)
			{
				PlayerPrefs.SetInt("HighScore",int.Parse(GameObject.Find("ScoreText").GetComponent<GUIText>().text));
				// IsHighScore is set to 1 only when the old score is beaten.
				PlayerPrefs.SetInt("IsHighScore",1);
			}
			
			Application.LoadLevel("MainMenu");
	}
	
	public void Update (){
		print("function update called");
		// When seconds run out with minutes left, they gain a minute, less this frame's time.
		if(seconds <= 0)
		{
			seconds += 60 - Time.deltaTime;
			if(minute >= 1)
			{
				minute -= 1;
			}
			else
			{
				// With no minutes left, the timer is pinned at zero and the game ends.
				minute = 0;
				seconds = 0;
				GameObject.Find("TimerText").GetComponent<GUIText>().text = minute.ToString("f0") + "0" + seconds.ToString("f0");
				callgameover();
			}
		}
		else
		{
			seconds -= Time.deltaTime;
		}
		// Pads single-digit seconds, so 1 minute and 5.4 seconds shows as 1:05.
		if(Mathf.Round(seconds) <= 9)
		{
			GameObject.Find("TimerText").GetComponent<GUIText>().text = minute.ToString("f0") + ":0" + seconds.ToString("f0");
		}
		else
		{
			GameObject.Find("TimerText").GetComponent<GUIText>().text = minute.ToString("f0") + ":" + seconds.ToString("f0");
		}
	}
}
