using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in keeps static state (the scene, the prefs): the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A new game on the example's scene, and the host's part that the tests drive.</summary>
public static class Game
{
	/// <summary>A launch on the example's objects, with one frame run: a first launch unless keepSaved.</summary>
	public static Scene Start (bool keepSaved = false)
	{
		if (!keepSaved) PlayerPrefs.DeleteAll();
		Application.quitRequested = false;
		Option.Options = false;
		EXIT.exit = false;
		Input.mousePosition = new Vector3(0, 0, 0);
		Scene scene = new Scene();
		scene.InSecond.InSeconTeh = 0;
		Engine.Frame();
		return scene;
	}

	/// <summary>Only what a game saved that closed that many seconds ago with this fuel, burn, money and fuel income.</summary>
	public static void Saved (long secondsAgo, long fuel, long burn, long many, long income)
	{
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetString("Time", (System.DateTime.Now.Ticks / System.TimeSpan.TicksPerSecond - secondsAgo).ToString());
		PlayerPrefs.SetString("Toplivo", fuel.ToString());
		PlayerPrefs.SetString("RashodTopliva", burn.ToString());
		PlayerPrefs.SetString("Many", many.ToString());
		PlayerPrefs.SetString("InSeconTeh", income.ToString());
	}

	public static void Seconds (float seconds) { Frames((int)Math.Round(seconds * 60)); }

	public static void Frames (int count)
	{
		for (int frame = 0; frame < count; frame++)
			Engine.Frame();
	}

	public static void Press (Component component) { component.gameObject.SendMessage("OnMouseDown"); }
	public static void Release (Component component) { component.gameObject.SendMessage("OnMouseUp"); }
	public static void Click (Component component) { Engine.Click(component.gameObject); }

	/// <summary>A frame in which the pointer clicks the GUI button drawn with that text.</summary>
	public static void ClickButton (string text)
	{
		Engine.Frame();
		Rect button = GUI.drawn.Find(drawn => drawn.Value == text).Key;
		Engine.ClickGUI(new Vector3(button.x + button.width / 2, Screen.height - button.y - button.height / 2, 0));
	}

	/// <summary>A component on an object of its own, that a scene would have.</summary>
	public static T Part<T> (string name = "part") where T : Component, new() { return Scene.Part<T>(name); }

	/// <summary>A store item at that price, in a list that it scrolls, as the scene lays it out.</summary>
	public static Vkladka Item (string price)
	{
		Vkladka item = Part<Vkladka>("item");
		item.gameObject.AddComponent<Animator>();
		item.gameObject.AddComponent<AudioSource>();
		item.Stoittext = Part<GUIText>();
		item.LVLText = Part<GUIText>();
		item.Stoit = price;
		item.Price = "5";
		item.Topliv = "1";
		item.SaveLVL = "item LVL";
		item.SaveCena = "item cena";
		item.Zvukp = new AudioClip();
		item.Zvuko = new AudioClip();
		item.overh = -1;
		item.oniz = 1;
		Ogranichitel list = Part<Ogranichitel>("list");
		list.LimitedObject = list.gameObject;
		list.verh = -1;
		list.niz = 1;
		item.MovedObject = list.gameObject;
		return item;
	}

	/// <summary>A tap on a store item at that pointer height (of 800), held 0.2 s.</summary>
	public static void Tap (Vkladka item, float y = 200)
	{
		Input.mousePosition = new Vector3(100, y, 0);
		Press(item);
		Seconds(0.2f);
		Release(item);
		Engine.Frame();
	}

	/// <summary>The tax with its panel, and its PAY and PAYOFF buttons (PAYOFF costs 20 diamonds).</summary>
	public static Nalog Tax ()
	{
		Nalog tax = Part<Nalog>("Nalog");
		tax.gameObject.AddComponent<Animator>();
		tax.Fon = new GameObject("Fon");
		tax.PAY = Part<Cnopka>("PAY").gameObject;
		tax.PayOff = Part<Cnopka>("PAYOFF").gameObject;
		tax.Crihka = new GameObject("Crihka");
		tax.cnimet = Part<GUIText>();
		tax.procenti = Part<GUIText>();
		tax.Saveiach = "Nalog time";
		tax.Saveprosent = "Nalog prosent";
		tax.randomin = 300;
		tax.randomax = 600;
		tax.randominproc = 5;
		tax.randomaxproc = 10;
		tax.PAY.GetComponent<Cnopka>().PAY = true;
		tax.PayOff.GetComponent<Cnopka>().almazcena = 20;
		foreach (GameObject button in new[] { tax.PAY, tax.PayOff }) button.GetComponent<Cnopka>().Fonik = tax.gameObject;
		return tax;
	}

	/// <summary>The fuel shop on the camera, with its labels and buttons.</summary>
	public static Fuelper FuelShop (Scene scene)
	{
		Fuelper shop = scene.Glob.gameObject.AddComponent<Fuelper>();
		shop.tdeneg = Part<GUIText>();
		shop.ttopliva = Part<GUIText>();
		shop.tcena = Part<GUIText>();
		shop.butp = Part<GUITexture>();
		shop.butm = Part<GUITexture>();
		shop.butBUY = Part<GUITexture>();
		shop.CancelButton = Part<GUITexture>();
		return shop;
	}

	public static FuelControlButton FuelButton ()
	{
		FuelControlButton button = Part<FuelControlButton>("fuel button");
		button.gameObject.AddComponent<AudioSource>();
		button.FuelButtonObject = Part<Animator>().gameObject;
		return button;
	}

	/// <summary>A store item that asks the store stand-in for its 100 diamonds, and the store.</summary>
	public static (Vkladka item, InAppStore store) DiamondShop ()
	{
		Vkladka item = Item("0");
		item.Donatik = true;
		item.DonatikId = "rubins_100";
		InAppStore store = Part<InAppStore>("store");
		store.ProductId = "rubins_100";
		store.Diamonds = 100;
		return (item, store);
	}

	/// <summary>The gift panel, on the object that gifts turn off.</summary>
	public static Podarok Gift ()
	{
		Podarok gift = Part<Podarok>("gift");
		gift.GiftObject = gift.gameObject;
		gift.Polychill = Part<GUIText>();
		gift.Polychi = Part<GUIText>();
		gift.Nakopi = Part<GUIText>();
		gift.ZadniyFon = Part<GUITexture>();
		gift.Fon = Part<GUITexture>();
		gift.Knopka = Part<GUITexture>();
		return gift;
	}

	/// <summary>The safe, with its icon, count, menu and notice.</summary>
	public static Safe Safe ()
	{
		Safe safe = Part<Safe>("Safe");
		safe.Sofe = Part<Animator>().gameObject;
		safe.Icon = Part<GUITexture>();
		safe.Textscolko = Part<GUIText>();
		safe.TextursIcon = new Texture();
		safe.Menuhi = new GameObject("Menuhi");
		safe.Menuhi.active = false;
		safe.Yvedomlenie = new GameObject("Yvedomlenie");
		safe.Yvedomlenie.active = false;
		return safe;
	}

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
