// Does the Unity engine's part for timersc1, as README.md tells.
using System;
using UnityEngine;

Time.deltaTime = 1;
// Arguments 0 and 1 set minutes and seconds; each later argument is one round's score.
foreach (string score in args[2..])
{
	new GameObject("ScoreText").AddComponent<GUIText>().text = score;
	GUIText timerText = new GameObject("TimerText").AddComponent<GUIText>();
	timersc1 timer = new GameObject("Timer").AddComponent<timersc1>();
	timer.minute = float.Parse(args[0]);
	timer.seconds = float.Parse(args[1]);
	timer.Start();
	Application.loadedLevelName = null;
	// Each pass is one frame of one second, until a level is loaded.
	while (Application.loadedLevelName == null)
	{
		timer.Update();
		Console.WriteLine(timerText.text);
	}
}
