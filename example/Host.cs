// The engine's part, done by hand: game objects from typed commands, and the engine's messages to their scripts.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Turns typed commands, read one line at a time from the console, into game objects and the
/// messages the engine would send their scripts. "add" builds an object holding an AudioSource and
/// the named script, then sends it Awake and Start. Every other command that has an effect
/// broadcasts one message to every added object, in the order they were added, except "portal",
/// which only sets PortalSFX's static flag.
/// </summary>
public class Host {

	readonly List<GameObject> gameObjects = new List<GameObject> ();

	public static void Main () {
		var host = new Host ();
		string line;
		while ((line = Console.ReadLine ()) != null)
			host.Run (line);
	}

	public void Run (string line) {
		// Splitting into at most two parts keeps any spaces in the argument: "add A B" gives "add"
		// and "A B". A word with no argument gets "", and an unknown command does nothing.
		var words = line.Split (' ', 2);
		var argument = words.Length > 1 ? words[1] : "";
		switch (words[0]) {
		case "add":
			Add (argument);
			break;
		case "frame":
			SendToAll ("Update");
			break;
		case "key":
			// The key counts as pressed only during this one Update broadcast and is cleared after
			// it. An unknown key name makes Enum.Parse throw.
			Input.keyDown = Enum.Parse<KeyCode> (argument);
			SendToAll ("Update");
			Input.keyDown = null;
			break;
		case "click":
			SendToAll ("OnMouseDown");
			break;
		case "enter":
			// The collider belongs to a new object named by the argument, so scripts can check who
			// entered.
			SendToAll ("OnTriggerEnter2D", new GameObject (argument).AddComponent<Collider2D> ());
			break;
		case "portal":
			PortalSFX.toPlaySFX = true;
			break;
		}
	}

	void Add (string script) {
		var type = typeof(Bounce).Assembly.GetType (script) ?? typeof(GoogleAnalytics).Assembly.GetType (script);
		if (type == null || !type.IsSubclassOf (typeof(MonoBehaviour))) {
			Console.WriteLine ("No script named " + script);
			return;
		}
		var gameObject = new GameObject (script);
		// The AudioSource is added before the script so that the script's audio property finds it.
		gameObject.AddComponent<AudioSource> ();
		gameObject.AddComponent (type);
		gameObjects.Add (gameObject);
		gameObject.SendMessage ("Awake");
		gameObject.SendMessage ("Start");
	}

	void SendToAll (string methodName, object value = null) {
		foreach (var gameObject in gameObjects)
			gameObject.SendMessage (methodName, value);
	}
}
