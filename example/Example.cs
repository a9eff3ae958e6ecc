// Plays the engine's part: loads the scene, sends its messages and prints what the scripts show.
using System;
using UnityEngine;

static class Example
{
	public static void Main(string[] args)
	{
		CarController car = new CarController();
		AirTimeManager airTime = new AirTimeManager();
		airTime.timerText = new tk2dTextMesh();
		airTime.timerBg = new GameObject();
		BigHeart heart = new BigHeart();
		heart.bigHeart = new GameObject();
		heart.bigHeart.SetActive(false);
		heart.SendMessage("Start");
		airTime.init();
		airTime.SendMessage("Start");
		// The single enter raises the car's contact count to one, so it counts as grounded before
		// any jump.
		car.SendMessage("OnCollisionEnter2D");
		GameObject timer = airTime.timerText.gameObject;
		Console.WriteLine("big heart shown: " + heart.bigHeart.activeSelf + ", timer shown: " + timer.activeSelf);
		// Each argument is one jump's length in seconds; with no arguments only the start line is
		// printed.
		foreach (string seconds in args)
		{
			// Dropping the contacts back to zero puts the car in the air.
			car.SendMessage("OnCollisionExit2D");
			// Seconds become whole fixed steps, e.g. "1.5" divided by the 0.02 step gives 75
			// FixedUpdate calls.
			for (double steps = Math.Round(double.Parse(seconds) / Time.deltaTime); steps > 0; steps--)
				airTime.SendMessage("FixedUpdate");
			Console.WriteLine(airTime.timerText.text + ", timer shown: " + timer.activeSelf);
			car.SendMessage("OnCollisionEnter2D");
			// One more step runs after the landing contact, before the landed line is printed.
			airTime.SendMessage("FixedUpdate");
			Console.WriteLine("landed, timer shown: " + timer.activeSelf + ", air time: " + airTime.getTime() + " s (" + airTime.getTimeString() + ")");
		}
	}
}
