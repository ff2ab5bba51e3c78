// Does Unity's part for the pause scene: builds its objects, calls pause the way Unity does, and
// reads one command a line from standard input, each one frame: esc presses Escape; pause, resume,
// restart, menu and next click the buttons.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

Scene scene = new Scene ();
scene.PrintState ();
string command;
while ((command = Console.ReadLine ()) != null) {
	switch (command.Trim ()) {
	case "esc": scene.Call ("Update", KeyCode.Escape); break;
	case "pause": scene.script.showPasuepanel (); break;
	case "resume": scene.script.resumeButton (); break;
	case "restart": scene.script.restartButton (); break;
	case "menu": scene.script.manuButton (); break;
	case "next": scene.script.next2 (); break;
	default:
		Console.WriteLine ("unknown command: " + command);
		continue;
	}
	// At the end of the frame, the load that was asked for is done.
	object asked = Application.levelAsked;
	Application.levelAsked = null;
	if (asked != null && !"mainmenu".Equals (asked)) {
		scene = new Scene ();
	}
	scene.PrintState ();
	if ("mainmenu".Equals (asked)) {
		Console.WriteLine ("main menu loaded (that scene is not part of this project)");
		break;
	}
}

/// <summary>
/// The scene as Unity builds it: a GameObject for each of pause's fields, handed to a new pause.
/// </summary>
public class Scene
{
	public readonly pause script = new pause ();
	readonly GameObject[] objects;

	public Scene ()
	{
		objects = typeof (pause).GetFields ().Select (field => new GameObject (field.Name)).ToArray ();
		foreach (GameObject obj in objects) {
			obj.SetActive (!(obj.name == "pausepanel" || obj.name == "loadingimg" || obj.name.StartsWith ("level")));
			typeof (pause).GetField (obj.name).SetValue (script, obj);
		}
		Call ("Start", null);
	}

	// Runs pause's private method by name, as Unity does, in a frame in which key is pressed, if any.
	public void Call (string method, KeyCode? key)
	{
		Input.pressedThisFrame = key;
		typeof (pause).GetMethod (method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (script, null);
		Input.pressedThisFrame = null;
	}

	public void PrintState ()
	{
		Console.WriteLine ("time " + Time.timeScale + ", audio paused " + AudioListener.pause
			+ ", shown: " + string.Join (" ", objects.Where (obj => obj.activeSelf).Select (obj => obj.name))
			+ ", level " + PlayerPrefs.GetInt ("level") + ", lock " + PlayerPrefs.GetInt ("lock"));
	}
}
