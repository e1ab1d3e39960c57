/*
 * Runs timersc1 for one Update on fresh scene objects and checks the countdown text, the saved
 * best score, the loaded level, and that a non-integer score throws FormatException.
 */
using System;
using UnityEngine;
using Xunit;

public class timersc1Tests
{
	/// <summary>
	/// GameObject.Find in the stub takes the last match, so each call's new objects shadow earlier
	/// ones.
	/// </summary>
	static string Play(string score, float minute, float seconds){
		new GameObject("ScoreText").AddComponent<GUIText>().text = score;
		GUIText timerText = new GameObject("TimerText").AddComponent<GUIText>();
		timersc1 timer = new GameObject("Timer").AddComponent<timersc1>();
		timer.minute = minute;
		timer.seconds = seconds;
		timer.Update();
		return timerText.text;
	}

	[Theory]
	[InlineData(1f, 8.4f, 1f, "1:07")]
	[InlineData(2f, 0f, 2f, "1:58")]
	public void ShowsTimeLeft(float minute, float seconds, float deltaTime, string shown){
		Time.deltaTime = deltaTime;
		Assert.Equal(shown, Play("0", minute, seconds));
	}

	[Theory]
	[InlineData("150", 150, 1)]
	[InlineData("50", 100, 0)]
	public void GameOverKeepsBestScore(string score, int highScore, int isHighScore){
		PlayerPrefs.SetInt("HighScore", 100);
		PlayerPrefs.SetInt("IsHighScore", 0);
		// Static stub state outlives each test, so the level name is cleared first.
		Application.loadedLevelName = null;
		Assert.Equal("0:00", Play(score, 0, 0));
		Assert.Equal(highScore, PlayerPrefs.GetInt("HighScore"));
		Assert.Equal(isHighScore, PlayerPrefs.GetInt("IsHighScore"));
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void ScoreMustBeAnInteger(){
		Assert.Throws<FormatException>(() => Play("12a", 0, 0));
	}
}
