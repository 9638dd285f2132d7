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

		Game.Press(bar);
		Assert.Equal(many + 7, scene.Glob.many);
		Assert.Equal(1, scene.Slitok.Touchev);
		Assert.True(bar.anim.GetBool("Anim"));
		Assert.Same(bar.zvuk, bar.audio.lastClip);
		Game.Release(bar);
		Assert.False(bar.anim.GetBool("Anim"));

		Engine.Frame();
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
		Cifrip ones = Game.Part<Cifrip>("1");
		ones.DigitImage = ones.gameObject.AddComponent<GUITexture>();
		ones.GlavIndicator = new GameObject("indicator");
		ones.razrad = 10;
		Cifri tens = Game.Part<Cifri>("tens"), hundreds = Game.Part<Cifri>("hundreds");
		foreach (Cifri digit in new[] { tens, hundreds })
		{
			digit.DigitImage = digit.gameObject.AddComponent<GUITexture>();
			digit.cifp = ones.DigitImage;
		}
		tens.number = 1;
		hundreds.number = 2;
		Texture[][] frames = new Texture[10][];
		for (int d = 0; d < 10; d++) frames[d] = Game.Textures(5);
		for (int d = 0; d < 10; d++)
		{
			typeof(Cifrip).GetField("DigitSprites" + d).SetValue(ones, frames[d]);
			typeof(Cifri).GetField("DigitFrames" + d).SetValue(tens, frames[d]);
			typeof(Cifri).GetField("DigitFrames" + d).SetValue(hundreds, frames[d]);
		}

		scene.Glob.many = 47;
		Game.Seconds(0.5f);

		Assert.Equal(2, scene.Tablo.cifirs);
		Assert.Same(frames[7][4], ones.DigitImage.texture);
		Assert.Same(frames[4][4], tens.DigitImage.texture);
		Assert.True(tens.DigitImage.enabled);
		Assert.False(hundreds.DigitImage.enabled);
		Assert.Equal(1.485f, ones.GlavIndicator.transform.position.x);
		Assert.Equal(0.75f, ones.DigitImage.transform.localScale.x);
		Assert.Equal(ones.DigitImage.transform.position.x - 0.1875f, tens.DigitImage.transform.position.x);
	}
}
