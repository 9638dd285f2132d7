/*
 * Drives the game scripts through the engine classes the way a running game would, with one xUnit
 * fact for each behaviour. Each fact starts with Game.Start, which wipes the saved prefs, builds
 * the example's scene and runs one frame. It then adds the parts the job needs and runs more
 * frames. A part added after that first frame gets its Start and its first Update in the next
 * Engine.Frame, because Frame runs the Start pass before the Update pass. Time moves only by
 * frames of 1/60 s, so Game.Seconds(1.1f) is 66 frames, while Press, Release and Click send mouse
 * messages at once, outside any frame.
 */
using UnityEngine;
using Xunit;

/// <summary>One test for each job of the project, run as the engine runs it.</summary>
public class JobTests
{
	[Fact]
	public void TapToEarn ()
	{
		Scene scene = Game.Start();
		ClickTarget bar = scene.GoldBar.GetComponent<ClickTarget>();
		scene.Slitok.MoneyinTouch = 7;
		long many = scene.Glob.many;

		// Press sends only OnMouseDown, so the money and the tap count are expected to change
		// before any release or frame.
		Game.Press(bar);
		Assert.Equal(many + 7, scene.Glob.many);
		Assert.Equal(1, scene.Slitok.Touchev);
		Assert.True(bar.anim.GetBool("Anim"));
		Assert.Same(bar.zvuk, bar.audio.lastClip);
		Game.Release(bar);
		Assert.False(bar.anim.GetBool("Anim"));

		Engine.Frame();
		// The bar's picture is expected to be one of the first three textures, with Textu as its
		// 1-based index; setting Texturon is expected to switch it to the fourth.
		Assert.InRange(bar.Textu, 1, 3);
		Assert.Same(new[] { bar.Texture1, bar.Texture2, bar.Texture3 }[bar.Textu - 1], bar.Image.texture);
		bar.Texturon = true;
		Engine.Frame();
		Assert.Same(bar.Texture4, bar.Image.texture);
	}

	[Fact]
	public void MoneyDisplay ()
	{
		Scene scene = Game.Start();
		Texture[][] frames = new Texture[10][];
		for (int d = 0; d < 10; d++) frames[d] = Game.Textures(5);
		Cifrip[] low = new Cifrip[3];
		for (int number = 0; number < 3; number++)
		{
			// The ones digit is the object named "1"; razrad comes out as 10, 100 and 1000 for
			// numbers 0, 1 and 2.
			Cifrip digit = low[number] = Game.Part<Cifrip>(number == 0 ? "1" : "low");
			digit.number = number;
			digit.razrad = (int) Mathf.Pow(10, number + 1);
			digit.DigitImage = digit.gameObject.AddComponent<GUITexture>();
			digit.GlavIndicator = new GameObject("indicator");
			// Each DigitSprites0..9 field is set by reflection to the shared five-frame set for
			// that digit, so an assertion can name frame 4 of digit d.
			for (int d = 0; d < 10; d++) typeof(Cifrip).GetField("DigitSprites" + d).SetValue(digit, frames[d]);
		}
		Cifrip ones = low[0];
		int[] numbers = { 1, 2, 7, 10, 18 };
		Cifri[] digits = new Cifri[numbers.Length];
		for (int i = 0; i < numbers.Length; i++)
		{
			Cifri digit = digits[i] = Game.Part<Cifri>("digit");
			digit.number = numbers[i];
			digit.DigitImage = digit.gameObject.AddComponent<GUITexture>();
			digit.cifp = ones.DigitImage;
			for (int d = 0; d < 10; d++) typeof(Cifri).GetField("DigitFrames" + d).SetValue(digit, frames[d]);
		}
		Cifri tens = digits[0], hundreds = digits[1];

		scene.Glob.many = 47;
		// 0.5 s is 30 frames; Tablo counts "47" as two digits, and the images are expected to show
		// frame 4 of 7 and of 4, with the hundreds image hidden.
		Game.Seconds(0.5f);

		Assert.Equal(2, scene.Tablo.cifirs);
		Assert.Same(frames[7][4], ones.DigitImage.texture);
		Assert.Same(frames[4][4], tens.DigitImage.texture);
		Assert.True(tens.DigitImage.enabled);
		Assert.False(hundreds.DigitImage.enabled);
		Assert.Equal(1.485f, ones.GlavIndicator.transform.position.x);
		Assert.Equal(0.75f, ones.DigitImage.transform.localScale.x);
		Assert.Equal(ones.DigitImage.transform.position.x - 0.1875f, tens.DigitImage.transform.position.x);

		// Nineteen digits, each high place worked out exactly.
		scene.Glob.many = 1999999999999999999;
		// 1999999999999999999 has 19 digits and still fits in a long; the Cifri at place 18 is
		// expected to show 1, and every other Cifri 9.
		Game.Seconds(0.5f);
		foreach (Cifri digit in digits) Assert.Same(frames[digit.number == 18 ? 1 : 9][4], digit.DigitImage.texture);

		// A zero in the tens or the hundreds shows as a zero.
		scene.Glob.many = 1005;
		Game.Seconds(0.5f);
		foreach (Cifrip digit in low) Assert.Same(frames[digit.number == 0 ? 5 : 0][4], digit.DigitImage.texture);
	}

	[Fact]
	public void TapSpeed ()
	{
		Scene scene = Game.Start();
		Slitok slitok = scene.Slitok;
		slitok.MoneyinTouch = 3;
		slitok.obj.color = new Color(0, 0, 0.81f, 1);
		Animator shop = slitok.Mag.GetComponent<Animator>();
		// Five clicks at 3 money per tap: after 66 frames the expected tap speed is 5 and money
		// per second 5 × 3 = 15.
		for (int tap = 0; tap < 5; tap++) Game.Click(scene.GoldBar.GetComponent<ClickTarget>());
		Game.Seconds(1.1f);

		Assert.Equal(5, slitok.TouchSpeed);
		Assert.Equal(15, slitok.MoneyinSecond);
		Assert.False(shop.GetBool("OnOf"));
		Assert.Equal("3", PlayerPrefs.GetString("OnClik"));
		float blue = slitok.obj.color.b;
		Engine.Frame();
		// The bar image's blue is expected to drop by 0.005 in one frame while the overlay keeps
		// the old value; the 4 compares to four decimal places.
		Assert.Equal(blue - 0.005f, slitok.obj.color.b, 4);
		Assert.Equal(blue, slitok.OverlayImage.color.b);
		// One more second with no clicks is expected to bring the tap speed back to 0 and the shop
		// animator's OnOf back to true.
		Game.Seconds(1);
		Assert.Equal(0, slitok.TouchSpeed);
		Assert.True(shop.GetBool("OnOf"));
	}

	[Fact]
	public void IncomePerSecond ()
	{
		Scene scene = Game.Start();
		// Game.Start set InSeconTeh to 0, so the income is set here: 1234 per second is expected
		// to show as "1.234 K/S" and to add 1234 money in 1.1 s.
		scene.InSecond.InSeconTeh = 1234;
		long many = scene.Glob.many;
		Game.Seconds(1.1f);

		Assert.Equal(1234, scene.InSecond.InSecon);
		Assert.Equal("1.234 K/S", scene.InSecond.IncomeLabel.text);
		Assert.Equal(many + 1234, scene.Glob.many);
		// With no fuel and no burn, the income is expected to drop to 0 and the money to stay put.
		scene.Topliva.Toplivo = 0;
		scene.Topliva.RashodTopliva = 0;
		many = scene.Glob.many;
		Game.Seconds(1.1f);
		Assert.Equal(0, scene.InSecond.InSecon);
		Assert.Equal(many, scene.Glob.many);
	}

	[Fact]
	public void FuelBurn ()
	{
		Scene scene = Game.Start();
		Topliva topliva = scene.Topliva;
		Assert.Equal("1000", topliva.notifikat.text);
		// From the starting 1000 litres, 1.1 s is expected to burn 2, show "998 L" and save "998"
		// in prefs.
		Game.Seconds(1.1f);
		Assert.Equal(998, topliva.Toplivo);
		Assert.Equal("998 L", topliva.Top.text);
		Assert.Equal("998", PlayerPrefs.GetString("Toplivo"));

		topliva.Toplivo = 2500;
		topliva.RashodTopliva = 2;
		Game.Seconds(0.1f);
		Assert.Equal("2 K", topliva.Top.text);
		Assert.Equal("1250", topliva.notifikat.text);
		Assert.Equal("2", PlayerPrefs.GetString("RashodTopliva"));
		// The saved Time is whole seconds counted from DateTime ticks, compared with now to within
		// 1 second.
		Assert.Equal(System.DateTime.Now.Ticks / System.TimeSpan.TicksPerSecond, long.Parse(PlayerPrefs.GetString("Time")), 1d);

		// 3 litres at a burn of 5 are expected to end at 0, not below.
		topliva.Toplivo = 3;
		topliva.RashodTopliva = 5;
		Game.Seconds(1.1f);
		Assert.Equal(0, topliva.Toplivo);
	}

	[Fact]
	public void SavedGameAndOfflineProgress ()
	{
		// Saved clears the prefs and writes a game that closed 100 seconds ago with 1000 fuel,
		// burn 2, 5000 money and income 3; the lines below add the other saved keys.
		Game.Saved(100, 1000, 2, 5000, 3);
		PlayerPrefs.SetString("Almazs", "42");
		PlayerPrefs.SetString("OnClik", "7");
		PlayerPrefs.SetString("item cena", "150");
		PlayerPrefs.SetInt("item LVL", 1);
		PlayerPrefs.SetString("SkolkoSafe", "4");
		PlayerPrefs.SetFloat("Nalog time", 300);
		PlayerPrefs.SetInt("Nalog prosent", 8);
		PlayerPrefs.SetInt("Cenatopliva", 450);
		PlayerPrefs.SetInt("Raznicarime", 1000);
		// The Scene is built directly rather than through Game.Start, so the prefs just written
		// survive: the Scene constructor clears only the object list.
		Scene scene = new Scene();
		Vkladka item = Game.Item("100");
		Safe safe = Game.Safe();
		Nalog tax = Game.Tax();
		Fuelper shop = Game.FuelShop(scene);
		Engine.Frame();

		// The ranges expect 2 fuel burned and 3 money earned for each second away: 100 s give 800
		// and 5300, and up to two more seconds on the clock give 796 and 5306.
		Assert.InRange(scene.Topliva.Toplivo, 1000 - 2 * 102, 1000 - 2 * 100);
		Assert.InRange(scene.Glob.many, 5000 + 3 * 100, 5000 + 3 * 102);
		Assert.Equal(3, scene.InSecond.InSeconTeh);
		Assert.Equal(42, scene.Glob.Almazs);
		Assert.Equal(7, scene.Slitok.MoneyinTouch);
		Assert.Equal(150, item.Cena);
		Assert.Equal(1, item.LVL);
		Assert.Equal(4, safe.Scolko);
		// The tax timer saved at 300 and the fuel-price timer saved at 1000 are each expected to
		// come back about 100 seconds lower, with two seconds of slack.
		Assert.InRange(tax.timedo, 198, 200);
		Assert.Equal(8, tax.prosents);
		Assert.Equal(450, shop.cena);
		Assert.InRange(shop.Raznicatime, 898, 900);
	}

	[Fact]
	public void BuyFuel ()
	{
		Scene scene = Game.Start();
		Fuelper shop = Game.FuelShop(scene);
		FuelControlButton plus = Game.FuelButton(), minus = Game.FuelButton(), buy = Game.FuelButton(), cancel = Game.FuelButton();
		plus.Plus = true;
		minus.Minus = true;
		buy.BUY = true;
		cancel.Cancel = true;
		Engine.Frame();

		// Holding plus for 0.5 s is expected to raise prosent to 0.31, within 0.001; holding minus
		// for a full second brings it to 0 and disables the minus image.
		Game.Press(plus);
		Game.Seconds(0.5f);
		Game.Release(plus);
		Assert.Equal(0.31f, shop.prosent, 3);
		Game.Press(minus);
		Game.Seconds(1);
		Game.Release(minus);
		Engine.Frame();
		Assert.Equal(0, shop.prosent);
		Assert.False(shop.butm.enabled);

		// With 2000 money, prosent 0.5 and price 400, one buy is expected to spend 1000 and add
		// 2500 fuel, and the labels show "1 K" and "2.5 K" two frames later.
		scene.Glob.many = 2000;
		shop.prosent = 0.5f;
		shop.cena = 400;
		long fuel = scene.Topliva.Toplivo;
		Game.Click(buy);
		Engine.Frame();
		Assert.Equal(1000, scene.Glob.many);
		Assert.Equal(fuel + 2500, scene.Topliva.Toplivo, 1d);
		Game.Frames(2);
		Assert.Equal("1 K", shop.tdeneg.text);
		Assert.Equal("2.5 K", shop.ttopliva.text);
		Game.Click(cancel);
		Engine.Frame();
		Assert.Equal(0, shop.prosent);

		// A zero timer is expected to draw a new price in 320..599 and a new timer in 899..1799,
		// and to save and show that price.
		shop.Raznicatime = 0;
		Engine.Frame();
		Assert.InRange(shop.cena, 320, 599);
		Assert.InRange(shop.Raznicatime, 899, 1799);
		Assert.Equal(shop.cena, PlayerPrefs.GetInt("Cenatopliva"));
		Assert.Equal(shop.cena.ToString(), shop.tcena.text);
	}

	[Fact]
	public void DiamondDisplay ()
	{
		Scene scene = Game.Start();
		CifraAlmaz ones = Game.Part<CifraAlmaz>(), hundreds = Game.Part<CifraAlmaz>();
		foreach (CifraAlmaz digit in new[] { ones, hundreds })
		{
			digit.DigitTexture = Game.Part<GUITexture>();
			digit.texturs = Game.Textures(10);
			digit.DigitMarker = new GameObject("marker");
		}
		// number counts places from the right, starting at 1, so in 4372 place 1 is 2 and place 3
		// is 3; the marker x is expected at 0.27 for the ones and 0 for the hundreds.
		ones.number = 1;
		hundreds.number = 3;
		scene.Glob.Almazs = 4372;
		Engine.Frame();

		Assert.Same(ones.texturs[2], ones.DigitTexture.texture);
		Assert.Same(hundreds.texturs[3], hundreds.DigitTexture.texture);
		Assert.Equal(0.27f, ones.DigitMarker.transform.position.x);
		Assert.Equal(0, hundreds.DigitMarker.transform.position.x);
	}

	[Fact]
	public void PerTapIncomeDisplay ()
	{
		Scene scene = Game.Start();
		// The five slots share one group object, whose x is expected to shift with the number
		// shown: 0.445 for 2345678 and 0.54 for 45.
		TouchDigits[] slots = new TouchDigits[5];
		GameObject group = new GameObject("digits");
		for (int i = 0; i < 5; i++)
		{
			slots[i] = Game.Part<TouchDigits>();
			slots[i].number = i + 1;
			slots[i].DigitImage = Game.Part<GUITexture>();
			slots[i].texturs = Game.Textures(14);
			slots[i].Cifri = group;
		}
		scene.Slitok.MoneyinTouch = 2345678;
		Engine.Frame();

		Assert.Same(slots[0].texturs[2], slots[0].DigitImage.texture);
		Assert.False(slots[1].DigitImage.enabled);
		Assert.False(slots[2].DigitImage.enabled);
		Assert.Same(slots[3].texturs[11], slots[3].DigitImage.texture);
		Assert.Same(slots[4].texturs[13], slots[4].DigitImage.texture);
		Assert.Equal(0.445f, group.transform.position.x);

		scene.Slitok.MoneyinTouch = 45;
		Engine.Frame();
		Assert.Same(slots[0].texturs[5], slots[0].DigitImage.texture);
		Assert.Same(slots[1].texturs[4], slots[1].DigitImage.texture);
		Assert.True(slots[1].DigitImage.enabled);
		Assert.Equal(0.54f, group.transform.position.x);
	}

	[Fact]
	public void StoreUpgrades ()
	{
		Scene scene = Game.Start();
		// Item builds a store item priced "100" inside a scrolling list; the extra frame lets its
		// Start run before the tap.
		Vkladka item = Game.Item("100");
		scene.Glob.many = 200;
		Engine.Frame();

		// Tap holds the pointer still at height 200 for 12 frames, which is expected to count as a
		// purchase: 100 money spent, level 1, next price 150 and a purchase-effect timer of 1.2 s.
		Game.Tap(item);
		Assert.Equal(100, scene.Glob.many);
		Assert.Equal(1, item.LVL);
		Assert.Equal(6, scene.Slitok.MoneyinTouch);
		Assert.Equal(150, item.Cena);
		Assert.Same(item.Zvukp, item.audio.lastClip);
		Assert.Equal(1.2f, scene.Bught.timer, 1);
		Assert.False(scene.Bught.Donate);
		// The level and the price are expected in prefs and on the labels only after one more
		// frame.
		Engine.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("item LVL"));
		Assert.Equal("150", PlayerPrefs.GetString("item cena"));
		Assert.Equal("150", item.Stoittext.text);
		Assert.Equal("1", item.LVLText.text);
	}

	[Fact]
	public void StoreListScroll ()
	{
		Scene scene = Game.Start();
		Vkladka item = Game.Item("100");
		Ogranichitel list = item.MovedObject.GetComponent<Ogranichitel>();
		list.niz = 0.5f;
		scene.Glob.many = 1000;
		Engine.Frame();

		// The pointer moves from 200 to 280 to 320 while held, so this press is a drag: nothing is
		// expected to be bought and the level stays 0.
		Input.mousePosition = new Vector3(100, 200, 0);
		Game.Press(item);
		Engine.Frame();
		Input.mousePosition = new Vector3(100, 280, 0);
		Game.Seconds(0.2f);
		Assert.Equal(0.1f, list.transform.position.y, 3);
		Input.mousePosition = new Vector3(100, 320, 0);
		Engine.Frame();
		Game.Release(item);
		Assert.Equal(1000, scene.Glob.many);
		Assert.Equal(0, item.LVL);
		// The release is expected to leave a drift of 0.05/3 that moves the list once more; the
		// list then settles at niz, 0.5, within a second, and the drift reaches 0 a second later.
		Assert.Equal(0.05f / 3, list.MouseRiznica, 4);

		Engine.Frame();
		Assert.Equal(0.1f + 0.05f / 3, list.transform.position.y, 3);
		Game.Seconds(1);
		Assert.Equal(0.5f, list.transform.position.y);
		Game.Seconds(1);
		Assert.Equal(0, list.MouseRiznica);
	}

	[Fact]
	public void OneTimeItems ()
	{
		Scene scene = Game.Start();
		// The save keys are set to the names under which the test expects OtklNalogiremont to see
		// each item bought.
		Vkladka repair = Game.Item("30");
		repair.Rem = true;
		repair.SaveLVL = "Store_Vkladka_2_LVL";
		Vkladka noTax = Game.Item("40");
		noTax.Nalog = true;
		noTax.SaveLVL = "Store_Vkladka_1_LVL";
		OtklNalogiremont hider = Game.Part<OtklNalogiremont>();
		hider.Nalog = new GameObject("tax");
		hider.Remo = new GameObject("repair");
		scene.Glob.Almazs = 50;
		Engine.Frame();

		// Paid in diamonds, 50 − 30 leaves 20 and turns on Donate; a second tap is expected to buy
		// nothing more.
		Game.Tap(repair);
		Assert.Equal(20, scene.Glob.Almazs);
		Assert.Equal(1, repair.LVL);
		Assert.True(scene.Bught.Donate);
		Engine.Frame();
		Assert.False(hider.Remo.active);
		Assert.True(hider.Nalog.active);
		Game.Tap(repair);
		Assert.Equal(20, scene.Glob.Almazs);
		Assert.Equal(1, repair.LVL);
		scene.Glob.Almazs = 40;
		// 40 − 40 leaves 0 diamonds, and the tax object is expected to hide.
		Game.Tap(noTax);
		Engine.Frame();
		Assert.Equal(0, scene.Glob.Almazs);
		Assert.False(hider.Nalog.active);
	}

	[Fact]
	public void BuyDiamonds ()
	{
		Scene scene = Game.Start();
		Vkladka item = Game.DiamondShop().item;
		int diamonds = scene.Glob.Almazs;

		// InAppStore is never told AnswerPaid, so the request under "rubins_100" is answered
		// unpaid one frame later: the key goes back to "false" and no diamonds arrive.
		Game.Tap(item);
		Engine.Frame();
		Assert.Equal("false", PlayerPrefs.GetString("rubins_100"));
		Game.Seconds(1);
		Assert.Equal(diamonds, scene.Glob.Almazs);
		Assert.False(scene.Bught.GetComponent<Animator>().GetBool("ON"));
	}

	[Fact]
	public void SoundOnAndOff ()
	{
		Scene scene = Game.Start();
		Vkladka volume = Game.Item("0");
		volume.Volume = true;
		// Sound starts on, and each tap is expected to flip the "Volume" pref, the icon texture
		// and AudioListener.pause together.
		PlayerPrefs.SetString("Volume", "true");
		Engine.Frame();

		Game.Tap(volume);
		Assert.Equal("false", PlayerPrefs.GetString("Volume"));
		Assert.Same(scene.Glob.VolumeTexturs[1], scene.Glob.VolumeTexture.texture);
		Assert.True(AudioListener.pause);
		Game.Tap(volume);
		Assert.Equal("true", PlayerPrefs.GetString("Volume"));
		Assert.Same(scene.Glob.VolumeTexturs[0], scene.Glob.VolumeTexture.texture);
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void PurchaseEffect ()
	{
		Scene scene = Game.Start();
		Bught bught = scene.Bught;
		Animator effect = bught.GetComponent<Animator>();
		// Donate with a 1.2 s timer shows the donate texture and sets ON; 1.3 s, 78 frames, is
		// expected to outlast the timer.
		bught.Donate = true;
		bught.timer = 1.2f;
		Engine.Frame();

		Assert.Same(bught.DonateTexture, bught.ButtonTexture.texture);
		Assert.True(effect.GetBool("ON"));
		Game.Seconds(1.3f);
		Assert.False(effect.GetBool("ON"));
		bught.Donate = false;
		Engine.Frame();
		Assert.Same(bught.NoDonateTexture, bught.ButtonTexture.texture);
	}

	[Fact]
	public void Tax ()
	{
		Scene scene = Game.Start();
		Nalog tax = Game.Tax();
		// At 5 percent of 12345 the test expects a charge shown as "615" and a percent shown as
		// "-5".
		tax.prosents = 5;
		scene.Glob.many = 12345;
		Engine.Frame();

		Assert.True(tax.PAY.active);
		Assert.Equal("615", tax.cnimet.text);
		Assert.Equal("-5", tax.procenti.text);
		// After paying, the money drops by 615 and a new timer in 299..599 and a new percent in
		// 5..9 are expected; one frame later the buttons hide and both values are saved.
		Game.Click(tax.PAY.GetComponent<Cnopka>());
		Engine.Frame();
		Assert.Equal(12345 - 615, scene.Glob.many);
		Assert.InRange(tax.timedo, 299, 599);
		Assert.InRange(tax.prosents, 5, 9);
		Engine.Frame();
		Assert.False(tax.PAY.active);
		Assert.False(tax.cnimet.active);
		Assert.Equal(tax.timedo, PlayerPrefs.GetFloat("Nalog time"));
		Assert.Equal(tax.prosents, PlayerPrefs.GetInt("Nalog prosent"));

		// A zero timer brings the buttons back; paying off at 20 with 25 diamonds is expected to
		// leave 5 and keep the money.
		tax.timedo = 0;
		scene.Glob.Almazs = 25;
		Engine.Frame();
		long many = scene.Glob.many;
		Game.Click(tax.PayOff.GetComponent<Cnopka>());
		Engine.Frame();
		Assert.Equal(5, scene.Glob.Almazs);
		Assert.Equal(many, scene.Glob.many);
		Assert.InRange(tax.timedo, 299, 599);
	}

	[Fact]
	public void Gifts ()
	{
		Scene scene = Game.Start();
		Podarok gift = Game.Gift();
		ButZakrit claim = Game.Part<ButZakrit>("claim");
		claim.gameObject.AddComponent<Animator>();
		claim.Pod = gift.gameObject;
		// Below the money threshold the gift button stays hidden; at 1000 money it shows "10", and
		// claiming is expected to give 20 diamonds, raise the next threshold to 500000 and save
		// PodarokId 2.
		Engine.Frame();
		Assert.False(gift.Knopka.active);

		scene.Glob.many = 1000;
		Game.Frames(2);
		Assert.True(gift.Knopka.active);
		Assert.Equal("10", gift.Polychill.text);
		Game.Click(claim);
		Engine.Frame();
		Assert.Equal(20, scene.Glob.Almazs);
		Assert.Equal(500000, gift.Nugnomoney);
		Game.Frames(2);
		Assert.Equal(2, PlayerPrefs.GetInt("PodarokId"));
		Assert.False(gift.Knopka.active);
	}

	[Fact]
	public void Safe ()
	{
		Scene scene = Game.Start();
		Safe safe = Game.Safe();
		ButZakrit close = Game.Part<ButZakrit>();
		close.gameObject.AddComponent<Animator>();
		close.SafeZakr = true;
		close.Pod = safe.Yvedomlenie;
		VihodSafe exit = Game.Part<VihodSafe>();
		exit.Sofe = safe.Sofe;
		Animator animation = safe.Sofe.GetComponent<Animator>();
		// 999999999999999999 + 5 is a long constant; the safe is expected to take exactly
		// 999999999999999999 of it, leaving 5, and count one safe.
		scene.Glob.many = 999999999999999999 + 5;
		Engine.Frame();

		Assert.Equal(5, scene.Glob.many);
		Assert.Equal(1, safe.Scolko);
		Assert.True(animation.GetBool("SafeVkl"));
		Engine.Frame();
		Assert.Same(safe.TextursIcon, safe.Icon.texture);
		Assert.True(safe.Icon.enabled);
		Assert.True(safe.Yvedomlenie.active);
		Assert.Equal("1", PlayerPrefs.GetString("SkolkoSafe"));
		Assert.Equal("1", safe.Textscolko.text);
		// With the menu showing, SafeVkl is expected to turn off.
		safe.Menuhi.active = true;
		Engine.Frame();
		Assert.False(animation.GetBool("SafeVkl"));

		// Clicking the safe sets Vhod, the exit clears it, and the close button with SafeZakr
		// hides the notice.
		Game.Click(safe);
		Assert.True(animation.GetBool("Vhod"));
		Game.Click(exit);
		Assert.False(animation.GetBool("Vhod"));
		Game.Click(close);
		Assert.False(safe.Yvedomlenie.active);
	}

	/// <summary>Three icons, each with its own panel, that lock each other on a tap.</summary>
	static T[] Icons<T> () where T : MonoBehaviour, new()
	{
		// All three GUITextures go into one array, which every icon gets through its icons field;
		// the fields are set by reflection because T is generic.
		T[] icons = new T[3];
		GUITexture[] textures = new GUITexture[3];
		for (int i = 0; i < 3; i++)
		{
			textures[i] = Game.Part<GUITexture>();
			icons[i] = textures[i].gameObject.AddComponent<T>();
			icons[i].gameObject.AddComponent<AudioSource>();
			typeof(T).GetField("icons").SetValue(icons[i], textures);
			typeof(T).GetField("Otdel").SetValue(icons[i], Game.Part<Animator>().gameObject);
			typeof(T).GetField("Zvuk").SetValue(icons[i], new AudioClip());
		}
		return icons;
	}

	[Fact]
	public void Panels ()
	{
		Game.Start();
		OnOffmenu[] icons = Icons<OnOffmenu>();
		foreach (OnOffmenu icon in icons) icon.PanelObject = new GameObject("panel");
		// Only the first panel starts hidden; a click on its icon is expected to set acti, and 0.2
		// s later to clear it while the others' activse goes on.
		icons[0].PanelObject.active = false;
		Animator panel = icons[0].Otdel.GetComponent<Animator>();
		Engine.Frame();

		Game.Click(icons[0]);
		Engine.Frame();
		Assert.True(panel.GetBool("acti"));
		Assert.False(icons[1].Otdel.GetComponent<Animator>().GetBool("activse"));
		Assert.Same(icons[0].Zvuk, icons[0].audio.lastClip);
		Game.Seconds(0.2f);
		Assert.False(panel.GetBool("acti"));
		Assert.True(icons[1].Otdel.GetComponent<Animator>().GetBool("activse"));

		// Clicking an icon whose panel already shows is expected to leave act false.
		icons[1].PanelObject.active = true;
		Game.Click(icons[1]);
		Engine.Frame();
		Assert.False(icons[1].act);
		Assert.False(icons[2].activse);
	}

	[Fact]
	public void Tabs ()
	{
		Game.Start();
		OnOfvkladokvteh[] tabs = Icons<OnOfvkladokvteh>();
		GameObject[] others = { new GameObject("a"), new GameObject("b"), new GameObject("c") };
		foreach (OnOfvkladokvteh tab in tabs)
		{
			tab.TargetObject = new GameObject("tab");
			tab.ActivePanel = new GameObject("panel");
			tab.ActivePanel.active = false;
			tab.obects = others;
			tab.NemeBoll = "tab";
		}
		// Only the first tab activates on Start; clicking the second is expected to move activ
		// over, show its panel, hide the objects in obects and set the animator bool named by
		// NemeBoll.
		tabs[0].ActivateOnStart = true;
		Engine.Frame();
		Assert.True(tabs[0].activ);
		Assert.True(tabs[0].ActivePanel.active);

		Game.Click(tabs[1]);
		Assert.True(tabs[1].activ);
		Assert.False(tabs[0].activ);
		Assert.True(tabs[1].ActivePanel.active);
		Assert.False(others[2].active);
		Assert.True(tabs[1].Otdel.GetComponent<Animator>().GetBool("tab"));
		Engine.Frame();
		// The clicked tab's target z is expected at 2.99 one frame after the click and at 3.01
		// after 0.4 s, while the old tab stays at 2.99.
		Assert.Equal(2.99f, tabs[1].TargetObject.transform.position.z);
		Game.Seconds(0.4f);
		Assert.Equal(3.01f, tabs[1].TargetObject.transform.position.z);
		Assert.Equal(2.99f, tabs[0].TargetObject.transform.position.z);
	}

	[Fact]
	public void ButtonBar ()
	{
		Game.Start();
		NoOfButonNotifpolnostiy bar = Game.Part<NoOfButonNotifpolnostiy>();
		bar.ButonsNotv = new GameObject("bar");
		bar.menu1 = new GameObject("1 menu");
		bar.menu2 = new GameObject("2 menu");
		bar.menu3 = new GameObject("3 menu");
		bar.menu4 = new GameObject("4 menu");
		// The bar is expected hidden while all four menus are off, and shown once any one of them,
		// here the third, is on.
		foreach (GameObject menu in new[] { bar.menu1, bar.menu2, bar.menu3, bar.menu4 }) menu.active = false;
		Engine.Frame();
		Assert.False(bar.ButonsNotv.active);

		bar.menu3.active = true;
		Engine.Frame();
		Assert.True(bar.ButonsNotv.active);
	}

	[Fact]
	public void DialogButtons ()
	{
		Game.Start();
		Butons hide = Game.Part<Butons>(), show = Game.Part<Butons>(), yes = Game.Part<Butons>();
		Animator panel = Game.Part<Animator>();
		foreach (Butons button in new[] { hide, show, yes })
		{
			button.anim = button.gameObject.AddComponent<Animator>();
			button.anim2 = panel;
		}
		hide.HidePanel = true;
		hide.Background = new GameObject("background");
		show.ShowPanelOnUp = true;
		yes.Yes = true;

		// ShowPanelOnUp acts only on release: UP and the panel's Vkl are expected false after the
		// press and true after the release.
		Game.Press(show);
		Assert.False(show.anim.GetBool("UP"));
		Game.Release(show);
		Assert.True(show.anim.GetBool("UP"));
		Assert.True(panel.GetBool("Vkl"));
		Game.Click(hide);
		Assert.False(panel.GetBool("Vkl"));
		Assert.False(hide.Background.active);
		Assert.False(Application.quitRequested);
		Game.Click(yes);
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void ExitDialog ()
	{
		Game.Start();
		// EXIT.exit is static and cleared by Game.Start, so each run begins with the menu closed.
		EXIT exit = Game.Part<EXIT>();
		exit.ExitButtonTexture = Game.Part<GUITexture>();
		exit.MenuTextureOne = Game.Part<GUITexture>();
		exit.MenuTextureTwo = Game.Part<GUITexture>();
		exit.MenuTextureThree = Game.Part<GUITexture>();
		exit.MenuColliderOne = Game.Part<BoxCollider2D>();
		exit.MenuColliderTwo = Game.Part<BoxCollider2D>();
		QuitButton yes = Game.Part<QuitButton>();
		yes.YES = true;
		yes.ButtonTexture = Game.Part<GUITexture>();
		Engine.Frame();
		Assert.False(exit.MenuTextureOne.enabled);

		// Clicking exit is expected to hide its button and enable the menu textures and colliders;
		// the YES QuitButton then asks to quit.
		Game.Click(exit);
		Engine.Frame();
		Assert.False(exit.ExitButtonTexture.enabled);
		Assert.True(exit.MenuTextureOne.enabled);
		Assert.True(exit.MenuColliderTwo.enabled);
		Game.Click(yes);
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void OptionsButton ()
	{
		Game.Start();
		Option first = Game.Part<Option>(), second = Game.Part<Option>();
		first.Icon = Game.Part<GUITexture>();
		second.Icon = Game.Part<GUITexture>();
		first.PressedTexture = new Texture();
		Engine.Frame();

		// The pressed texture shows while held; after the release and a frame, the icon is
		// expected to hide and neither Option reports clik.
		Game.Press(first);
		Assert.Same(first.PressedTexture, first.Icon.texture);
		Game.Release(first);
		Engine.Frame();
		Assert.False(first.Icon.enabled);
		Assert.False(first.clik);
		Assert.False(second.clik);
	}

	[Fact]
	public void MainMenu ()
	{
		Game.Start();
		MainMenu newGame = Game.Part<MainMenu>(), options = Game.Part<MainMenu>(), exit = Game.Part<MainMenu>();
		GameObject camera1 = new GameObject("camera1"), camera2 = new GameObject("camera2");
		foreach (MainMenu button in new[] { newGame, options, exit })
		{
			button.gameObject.AddComponent<AudioSource>();
			button.camera1 = camera1;
			button.camera2 = camera2;
			button.TouchOut = new AudioClip();
		}
		newGame.is_NewGame = true;
		newGame.LevelName = "Level";
		options.is_Options = true;
		exit.is_Exit = true;
		Engine.Frame();
		Assert.False(camera2.active);

		Game.Click(newGame);
		Assert.Equal("Level", Application.loadedLevelName);
		Assert.Same(newGame.TouchOut, newGame.audio.lastClip);
		Game.Click(options);
		Assert.True(camera2.active);
		Assert.False(camera1.active);
		// Quality and BACK are GUI buttons drawn in OnGUI, so ClickButton runs a frame to record
		// their rects, then clicks their centres in a second frame.
		Game.ClickButton("Max. Quality");
		Assert.Equal(6, QualitySettings.GetQualityLevel());
		Game.ClickButton("Low Quality");
		Assert.Equal(1, QualitySettings.GetQualityLevel());
		Game.ClickButton("BACK");
		Assert.True(camera1.active);
		Assert.False(camera2.active);
		Engine.Frame();
		// After BACK, no GUI button is expected to be drawn.
		Assert.Empty(GUI.drawn);
		Game.Click(exit);
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void ScaledButton ()
	{
		Game.Start();
		GUINormalDispley button = Game.Part<GUINormalDispley>();
		button.XDivisor = 4;
		button.posy = 2;
		button.widt = 8;
		button.heigh = 10;
		Engine.Frame();

		// Assert.Single checks that one GUI element was drawn; the expected rect is 480/4, 800/2,
		// 480/8 and 800/10 on the 480 by 800 screen.
		Rect drawn = Assert.Single(GUI.drawn).Key;
		Assert.Equal(new Rect(120, 400, 60, 80), drawn);
	}

	[Fact]
	public void PlayService ()
	{
		Game.Start();
		JSUseExample example = Game.Part<JSUseExample>();
		// PlayService sits on the same object, so its SendMessage of PlayerConnectd reaches
		// JSUseExample; Debug.Log writes to Console, which Game.Log captures.
		example.gameObject.AddComponent<PlayService>();
		Engine.Frame();

		string log = Game.Log(() => Game.ClickButton("Click"));
		Assert.Contains("Player Connected Event received", log);
	}
}
