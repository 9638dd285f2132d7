/*
 * xUnit tests that drive a Unity scene through the Game and Engine helpers. Every test starts a
 * scene with Game.Start, sets fields on its components, advances frames or taps, and asserts the
 * resulting values. The scene state under test covers prices, store items, purchase taps, tax,
 * offline progress, gifts, first-launch defaults and paid diamonds.
 */
using UnityEngine;
using Xunit;

/// <summary>The rules, branches and error paths that the jobs rest on.</summary>
public class RuleTests
{
	[Fact]
	public void PriceLabelUnitSteps ()
	{
		Game.Start();
		Vkladka item = Game.Item("0");
		// Each pair is a raw price and its expected label: every further factor of a thousand
		// changes the suffix, so 1500 becomes "1.5K" and 4000000000000 becomes "4KB".
		string[][] steps =
		{
			new[] { "999", "999" }, new[] { "1500", "1.5K" }, new[] { "2500000", "2.5M" }, new[] { "3000000000", "3B" },
			new[] { "4000000000000", "4KB" }, new[] { "5000000000000000", "5MB" }, new[] { "6000000000000000000", "6BB" },
		};
		foreach (string[] step in steps)
		{
			item.Stoit = step[0];
			// The label is read only after two frames have run.
			Game.Frames(2);
			Assert.Equal(step[1], item.Stoittext.text);
		}
	}

	[Fact]
	public void StoreItemsOfEachKind ()
	{
		Scene scene = Game.Start();
		Vkladka fuelled = Game.Item("100"), super = Game.Item("10"), perTap = Game.Item("40");
		fuelled.InSecon = true;
		fuelled.Topliv = "2";
		super.Super = super.Donat = true;
		super.Price = "10";
		super.Topliv = "50";
		perTap.Donat = true;
		scene.Glob.many = 100;
		scene.InSecond.InSeconTeh = 250;
		scene.Glob.Almazs = 45;
		Engine.Frame();

		// With 100 money, this tap leaves 0, raises InSeconTeh from 250 to 255 and sets
		// RashodTopliva to 3.
		Game.Tap(fuelled);
		Assert.Equal(0, scene.Glob.many);
		Assert.Equal(255, scene.InSecond.InSeconTeh);
		Assert.Equal(3, scene.Topliva.RashodTopliva);
		// The Super item costs Price in Almazs (45 - 10 = 35), adds 2 * 10 to InSeconTeh and
		// raises Stoit from 10 to "15".
		Game.Tap(super);
		Assert.Equal(35, scene.Glob.Almazs);
		Assert.Equal(255 + 2 * 10, scene.InSecond.InSeconTeh);
		Assert.Equal(3, scene.Topliva.RashodTopliva);
		Assert.True(scene.Bught.Donate);
		Assert.Equal("15", super.Stoit);

		// This Donat item changes neither Almazs nor LVL, yet still animates and plays its clip.
		Game.Tap(perTap);
		Assert.Equal(35, scene.Glob.Almazs);
		Assert.Equal(1, scene.Slitok.MoneyinTouch);
		Assert.Equal(0, perTap.LVL);
		Assert.Equal(1.3f, perTap.AnimNem, 1);
		Assert.Same(perTap.Zvuko, perTap.audio.lastClip);
		Game.Tap(fuelled);
		Assert.Equal(1, fuelled.LVL);
		Assert.Equal(1.3f, fuelled.AnimNem, 1);
	}

	[Fact]
	public void OnlyATapBelowTheLineBuys ()
	{
		Scene scene = Game.Start();
		Vkladka item = Game.Item("100");
		scene.Glob.many = 1000;
		Engine.Frame();

		// Three gestures must not buy: a tap at 500, a press dragged 30 units over 0.2 s, and a
		// press released in the same frame. Only a plain tap raises LVL.
		Game.Tap(item, 500);
		Assert.Equal(0, item.LVL);
		Input.mousePosition = new Vector3(100, 200, 0);
		Game.Press(item);
		Engine.Frame();
		Input.mousePosition = new Vector3(100, 230, 0);
		Game.Seconds(0.2f);
		Game.Release(item);
		Assert.Equal(0, item.LVL);
		Input.mousePosition = new Vector3(100, 200, 0);
		Game.Press(item);
		Engine.Frame();
		Game.Release(item);
		Assert.Equal(0, item.LVL);
		Assert.Equal(1000, scene.Glob.many);
		Game.Tap(item);
		Assert.Equal(1, item.LVL);
	}

	[Fact]
	public void TaxPayOffWithTooFewDiamonds ()
	{
		Scene scene = Game.Start();
		Nalog tax = Game.Tax();
		tax.prosents = 5;
		scene.Glob.many = 1000;
		Engine.Frame();

		// With 10 Almazs, paying off leaves Almazs and money unchanged and keeps the PayOff object
		// active.
		Game.Click(tax.PayOff.GetComponent<Cnopka>());
		Engine.Frame();
		Assert.Equal(10, scene.Glob.Almazs);
		Assert.Equal(1000, scene.Glob.many);
		Assert.Equal(0, tax.timedo);
		Assert.True(tax.PayOff.active);
	}

	[Fact]
	public void OfflineProgressWhenTheFuelRanOut ()
	{
		// Away longer than the fuel lasted, then exactly as long (696 fuel at 3 a second lasts 232 s).
		long[][] launches = { new long[] { 100, 100, 2, 50 }, new long[] { 232, 696, 3, 232 } };
		foreach (long[] launch in launches)
		{
			// For the first launch, 100 fuel at 2 a second lasts 50 s of the 100 s away, so money
			// becomes 5000 + 3 * 50 = 5150.
			Game.Saved(launch[0], launch[1], launch[2], 5000, 3);
			Scene scene = Game.Start(keepSaved: true);

			Assert.Equal(0, scene.Topliva.Toplivo);
			Assert.Equal(launch[2], scene.Topliva.RashodTopliva);
			Assert.Equal(5000 + 3 * launch[3], scene.Glob.many);
			Assert.Equal(3, scene.InSecond.InSeconTeh);
			Assert.Equal(0, scene.InSecond.InSecon);
		}
	}

	[Fact]
	public void TheTenthGiftTurnsGiftsOff ()
	{
		Scene scene = Game.Start();
		// The gift counter is set before Game.Gift creates the gift.
		PlayerPrefs.SetInt("PodarokId", 10);
		Podarok gift = Game.Gift();
		scene.Glob.many = 500000000000000000;
		Engine.Frame();
		Assert.Equal(100, gift.Poluchil);

		// Closing the tenth gift adds 100 Almazs (10 to 110) and stores "false" under vklpodarki.
		gift.Zakr = true;
		Game.Frames(2);
		Assert.Equal(110, scene.Glob.Almazs);
		Assert.Equal("false", PlayerPrefs.GetString("vklpodarki"));
		Assert.False(gift.GiftObject.active);
	}

	[Fact]
	public void FirstLaunchPlaysOnFromTheDefaults ()
	{
		Scene scene = null;
		// Both Start methods log a FormatException, yet play goes on with the defaults, and
		// Toplivo drops to 998 after 1.1 s.
		string log = Game.Log(() => scene = Game.Start());

		Assert.Contains("Glob.Start: FormatException", log);
		Assert.Contains("Topliva.Start: FormatException", log);
		Assert.Equal(10, scene.Glob.Almazs);
		Assert.Equal(1, scene.Slitok.MoneyinTouch);
		Game.Seconds(1.1f);
		Assert.Equal(998, scene.Topliva.Toplivo);
		Assert.Equal("10", PlayerPrefs.GetString("Almazs"));
	}

	[Fact]
	public void PaidDiamondsAreAddedOnce ()
	{
		Scene scene = Game.Start();
		(Vkladka item, InAppStore store) = Game.DiamondShop();
		// The store answers paid before the tap. The 100 diamonds arrive once and stay unchanged a
		// second later.
		store.AnswerPaid();
		int diamonds = scene.Glob.Almazs;

		Game.Tap(item);
		Game.Frames(2);
		Assert.Equal(diamonds + 100, scene.Glob.Almazs);
		Assert.True(scene.Bught.Donate);
		Assert.True(scene.Bught.GetComponent<Animator>().GetBool("ON"));
		Game.Seconds(1);
		Assert.Equal(diamonds + 100, scene.Glob.Almazs);
	}
}
