// The start: does the host's part of the engine stand-in for the game scripts in src/. It builds the
// objects that the scripts look up by name, fills their fields as a scene would (blank placeholders
// for art), runs the player loop at 1/60 s frames, taps the gold bar and prints what the game shows.
//   dotnet run --project example -- [taps] [seconds]
using System;
using UnityEngine;

public static class Program
{
	public static void Main (string[] args)
	{
		int taps = args.Length > 0 ? int.Parse(args[0]) : 20;
		int seconds = args.Length > 1 ? int.Parse(args[1]) : 5;

		Scene scene = new Scene();
		int frames = seconds * 60, tapped = 0;
		for (int frame = 1; frame <= frames; frame++)
		{
			for (; tapped < (long)taps * frame / frames; tapped++)
				Engine.Click(scene.GoldBar);
			Engine.Frame();
		}

		Console.WriteLine("money: " + scene.Glob.many);
		Console.WriteLine("income per tap: " + scene.Slitok.MoneyinTouch);
		Console.WriteLine("income per second: " + scene.InSecond.InSecon);
		Console.WriteLine("fuel: " + scene.Topliva.Toplivo);
		Console.WriteLine("digits: " + scene.Tablo.cifirs);
	}
}

/// <summary>The objects that the scripts look up by name, with their fields filled as a scene would.</summary>
public class Scene
{
	public Glob Glob;
	public Slitok Slitok;
	public Topliva Topliva;
	public InSecond InSecond;
	public Bught Bught;
	public Tablo Tablo;
	public GameObject GoldBar;

	public Scene ()
	{
		Engine.Clear();
		Time.deltaTime = 1 / 60f;
		Screen.width = 480;
		Screen.height = 800;

		Glob = new GameObject("Main Camera").AddComponent<Glob>();
		Glob.VolumeTexture = Part<GUITexture>("Volume");
		Glob.VolumeTexturs = new[] { new Texture(), new Texture() };

		Slitok = new GameObject("Slitok").AddComponent<Slitok>();
		Slitok.obj = Part<GUITexture>("Slitok image");
		Slitok.OverlayImage = Part<GUITexture>("Slitok overlay");
		Slitok.Mag = Part<Animator>("Magazin").gameObject;
		Slitok.Intexs = Part<GUIText>("Slitok text");

		Topliva = new GameObject("Topliva").AddComponent<Topliva>();
		Topliva.Top = Part<GUIText>("Fuel");
		Topliva.notifikat = Part<GUIText>("Fuel notice");

		InSecond = new GameObject("In Second").AddComponent<InSecond>();
		InSecond.IncomeLabel = Part<GUIText>("Income");

		Bught = Part<Bught>("Bught");
		Bught.gameObject.AddComponent<Animator>();
		Bught.ButtonTexture = Part<GUITexture>("Bught image");
		Bught.DonateTexture = new Texture();
		Bught.NoDonateTexture = new Texture();

		Tablo = Part<Tablo>("IndicariorMoney");

		ClickTarget target = Part<ClickTarget>("Gold bar");
		GoldBar = target.gameObject;
		GoldBar.AddComponent<Animator>();
		GoldBar.AddComponent<AudioSource>();
		target.Image = Part<GUITexture>("Gold bar image");
		target.Texture1 = new Texture();
		target.Texture2 = new Texture();
		target.Texture3 = new Texture();
		target.Texture4 = new Texture();
		target.zvuk = new AudioClip();
		target.volume = 1;
	}

	/// <summary>A new object of that name holding one component.</summary>
	public static T Part<T> (string name) where T : Component, new()
	{
		return new GameObject(name).AddComponent<T>();
	}
}
