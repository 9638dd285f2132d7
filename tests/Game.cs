using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in keeps static state (the scene, the prefs): the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A new game on the example's scene, and the host's part that the tests drive.</summary>
public static class Game
{
	/// <summary>A first launch: nothing saved, the example's objects, one frame run.</summary>
	public static Scene Start ()
	{
		PlayerPrefs.DeleteAll();
		Application.quitRequested = false;
		Option.Options = false;
		EXIT.exit = false;
		Input.mousePosition = new Vector3(0, 0, 0);
		Scene scene = new Scene();
		scene.InSecond.InSeconTeh = 0;
		Engine.Frame();
		return scene;
	}

	public static void Seconds (float seconds)
	{
		for (int frame = 0; frame < seconds * 60; frame++)
			Engine.Frame();
	}

	public static void Press (Component component) { component.gameObject.SendMessage("OnMouseDown"); }
	public static void Release (Component component) { component.gameObject.SendMessage("OnMouseUp"); }
	public static void Click (Component component) { Engine.Click(component.gameObject); }

	/// <summary>A component on an object of its own, that a scene would have.</summary>
	public static T Part<T> (string name = "part") where T : Component, new() { return Scene.Part<T>(name); }

	public static Texture[] Textures (int count)
	{
		Texture[] textures = new Texture[count];
		for (int i = 0; i < count; i++) textures[i] = new Texture();
		return textures;
	}

	/// <summary>What the game logs while the action runs.</summary>
	public static string Log (Action action)
	{
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		try { action(); }
		finally { Console.SetOut(console); }
		return log.ToString();
	}
}
