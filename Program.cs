// The start, in Unity's place: builds the scene and runs typed commands.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
/// <summary>
/// Builds the tree with AirExplosion, its children, Fire and Result inactive, then runs one command
/// per line until input ends.
/// </summary>
public static class Program {
	public static void Main() {
		var level = new GameObject("Level");
		var plane = new GameObject("Plane", level);
		var airExplosion = new GameObject("AirExplosion", plane);
		var trigger = airExplosion.AddComponent<AirExplosionTrigger>();
		airExplosion.AddComponent<Rigidbody>();
		airExplosion.SetActive(false);
		new GameObject("Explosion", airExplosion).SetActive(false);
		(plane.AddComponent<PlaneCollision>().AnimatedCam = new GameObject("AnimatedCam", airExplosion)).SetActive(false);
		new GameObject("Fire", plane).SetActive(false);
		trigger.Mapcam = new GameObject("Mapcam", level);
		new GameObject("Result", level).SetActive(false);
		trigger.MainCam = new GameObject("MainCam");
		trigger.Hud = new GameObject("Hud");
		var rotation = trigger.Hud.AddComponent<Rotation>();
		var timer = new GameObject("Timer", trigger.Hud);
		var text = timer.AddComponent<Text>();
		timer.AddComponent<TimeScript>().TimeString = text;
		new GameObject("Ads").AddComponent<CallingBoost>();
		while (Console.ReadLine()?.Split() is string[] word) {
			// wait 1 runs 50 frames of 0.02 s; stopping at 0.01 rather than 0 keeps rounding drift
			// from adding a 51st.
			if (word is ["wait", var seconds]) for (var t = double.Parse(seconds); t > 0.01; t -= 0.02) MonoBehaviour.Frame(0.02f);
			if (word is ["hit", var name]) {
				var thing = new GameObject(name);
				thing.AddComponent<Rigidbody>();
				// Simulates contact: Plane's scripts that define OnTriggerEnter get the Collider
				// of a new object that also has a Rigidbody.
				plane.SendMessage("OnTriggerEnter", thing.AddComponent<Collider>());
			}
			if (word is ["click", var method]) timer.SendMessage(method, null);
			// Prints one line per command, even an unknown one: the loaded scene names once a load
			// has begun, else the timer text, Rotation's state and the active objects in creation
			// order.
			Console.WriteLine(SceneManager.loaded ?? text.text + " Rotation:" + rotation.enabled + string.Concat(from g in GameObject.all where g.activeInHierarchy select " " + g.transform.name));
		}
	}
}
