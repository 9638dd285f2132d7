[System.Serializable]
public class Cifrip : UnityEngine.MonoBehaviour
{
	public long money;
	public int number = (int)(0);
	public float XOffset = (float)(0);
	public UnityEngine.GUITexture DigitImage = (UnityEngine.GUITexture)(null);
	public bool activ;
	public int cifirs = (int)(0);
	public float Size = (float)(0);
	public int Cifra = (int)(0);
	public float frame = (float)(1);
	public int fps = (int)(25);
	public bool IsAnimating;
	public int razrad = (int)(0);
	public long Cifra2 = (long)(0);
	public int PosX = (int)(0);
	public UnityEngine.Texture[] DigitSprites0 = (UnityEngine.Texture[])(null);
	public UnityEngine.Texture[] DigitSprites1 = (UnityEngine.Texture[])(null);
	public UnityEngine.Texture[] DigitSprites2 = (UnityEngine.Texture[])(null);
	public UnityEngine.Texture[] DigitSprites3 = (UnityEngine.Texture[])(null);
	public UnityEngine.Texture[] DigitSprites4 = (UnityEngine.Texture[])(null);
	public UnityEngine.Texture[] DigitSprites5 = (UnityEngine.Texture[])(null);
	public UnityEngine.Texture[] DigitSprites6 = (UnityEngine.Texture[])(null);
	public UnityEngine.Texture[] DigitSprites7 = (UnityEngine.Texture[])(null);
	public UnityEngine.Texture[] DigitSprites8 = (UnityEngine.Texture[])(null);
	public UnityEngine.Texture[] DigitSprites9 = (UnityEngine.Texture[])(null);
	public UnityEngine.GameObject GlavIndicator = (UnityEngine.GameObject)(null);
	public float rastoanie;
	public float rastoanie2;
	public virtual void  Update()
	{
		var tc = true;
		// Both objects are looked up by name on every frame. If "Main Camera" or "IndicariorMoney"
		// is missing or renamed, the GetComponent calls that follow throw a
		// NullReferenceException.
		var mainCamera = UnityEngine.GameObject.Find("Main Camera") as UnityEngine.GameObject;
		Glob glob = (Glob)mainCamera.GetComponent(typeof(Glob));
		// The money value is re-read every frame, so this digit follows glob.many with no caching.
		money = glob.many;
		var moneyIndicator = UnityEngine.GameObject.Find("IndicariorMoney") as UnityEngine.GameObject;
		Tablo tablo = (Tablo)moneyIndicator.GetComponent(typeof(Tablo));
		cifirs = tablo.cifirs;
		// Taken together, the two tests leave activ true only when cifirs is strictly greater than
		// number. When they are equal, the first test sets it true and the second resets it to
		// false.
		if (cifirs == number || cifirs >= number)
		{
			activ = true;
		}
		if (cifirs <= number)
		{
			activ = false;
		}
		if (activ)
		{
			DigitImage.enabled = true;
		}
		if (!activ)
		{
			DigitImage.enabled = false;
		}
		// Cifra is copied from Cifra2 before Cifra2 is recalculated below. The digit that drives
		// the animation is therefore the one worked out on the previous frame. While inactive,
		// Cifra2 keeps its last value.
		Cifra = (int)(UnityEngine.Mathf.Floor((float)(Cifra2)));
		if (activ)
		{
			// razrad must be non-zero, because a long modulo by zero throws DivideByZeroException.
			// For example, with money 12345 and razrad 100, this gives 45.
			Cifra2 = (long)((long)money % (long)razrad);
		}
		// This keeps the tens digit of the remainder for position 1. Example: 12345 % 100 = 45,
		// and 45 / 10 = 4; a remainder below 10 gives 0.
		if (number == 1)
		{
			Cifra2 = (long)((long)Cifra2 / (long)10);
		}
		// The same step for position 2. Example: 12345 % 1000 = 345, and 345 / 100 = 3, the
		// hundreds digit.
		if (number == 2)
		{
			Cifra2 = (long)((long)Cifra2 / (long)100);
		}
		// tc is always true, so this is simply a test on IsAnimating. Frame advances by fps frames
		// per second. At 25 fps, a five-frame band takes 0.2 s.
		if (IsAnimating == (bool)tc)
		{
			frame = (float)(frame + UnityEngine.Time.deltaTime * fps);
		}
		// Each digit d owns frames 5d+1 to 5d+5 and plays from the start of its band. The reset
		// test comes before the stop test, so a frame that has just been reset is left animating.
		if (Cifra == (int)(0))
		{
			// Digit 0's band begins at frame 1, so its block resets only when frame has run past
			// the band. It does not test the lower edge as the other digits do.
			if (frame >= (int)(6))
			{
				frame = (int)(1);
				IsAnimating = true;
			}
			// Once frame reaches 5, the last frame of digit 0's band, advancing stops and the
			// final sprite stays on screen.
			if (frame == (int)(5) || frame >= (int)(5))
			{
				IsAnimating = false;
			}
		}
		// If frame is outside this digit's band, it jumps to 6 and the roll-in plays. Because the
		// test uses "<= 6", frame sitting exactly at 6 is also reset to 6.
		if (Cifra == (int)(1))
		{
			if (frame <= (int)(6) || frame >= (int)(11))
			{
				frame = (int)(6);
				IsAnimating = true;
			}
			// Frame stops at 10. It is then inside the band, so the reset above will not fire
			// again while the digit stays 1.
			if (frame == (int)(10) || frame >= (int)(10))
			{
				IsAnimating = false;
			}
		}
		// Digit 2 uses frames 11 to 15 and is reset to 11 whenever frame is outside that range.
		if (Cifra == (int)(2))
		{
			if (frame <= (int)(11) || frame >= (int)(16))
			{
				frame = (int)(11);
				IsAnimating = true;
			}
			if (frame == (int)(15) || frame >= (int)(15))
			{
				IsAnimating = false;
			}
		}
		// Digit 3 uses frames 16 to 20.
		if (Cifra == (int)(3))
		{
			if (frame <= (int)(16) || frame >= (int)(21))
			{
				frame = (int)(16);
				IsAnimating = true;
			}
			if (frame == (int)(20) || frame >= (int)(20))
			{
				IsAnimating = false;
			}
		}
		// Digit 4 uses frames 21 to 25.
		if (Cifra == (int)(4))
		{
			if (frame <= (int)(21) || frame >= (int)(26))
			{
				frame = (int)(21);
				IsAnimating = true;
			}
			if (frame == (int)(25) || frame >= (int)(25))
			{
				IsAnimating = false;
			}
		}
		// Digit 5 uses frames 26 to 30.
		if (Cifra == (int)(5))
		{
			if (frame <= (int)(26) || frame >= (int)(31))
			{
				frame = (int)(26);
				IsAnimating = true;
			}
			if (frame == (int)(30) || frame >= (int)(30))
			{
				IsAnimating = false;
			}
		}
		// Digit 6 uses frames 31 to 35.
		if (Cifra == (int)(6))
		{
			if (frame <= (int)(31) || frame >= (int)(36))
			{
				frame = (int)(31);
				IsAnimating = true;
			}
			if (frame == (int)(35) || frame >= (int)(35))
			{
				IsAnimating = false;
			}
		}
		// Digit 7 uses frames 36 to 37 through 40.
		if (Cifra == (int)(7))
		{
			if (frame <= (int)(36) || frame >= (int)(41))
			{
				frame = (int)(36);
				IsAnimating = true;
			}
			if (frame == (int)(40) || frame >= (int)(40))
			{
				IsAnimating = false;
			}
		}
		// Digit 8 uses frames 41 to 45.
		if (Cifra == (int)(8))
		{
			if (frame <= (int)(41) || frame >= (int)(46))
			{
				frame = (int)(41);
				IsAnimating = true;
			}
			if (frame == (int)(45) || frame >= (int)(45))
			{
				IsAnimating = false;
			}
		}
		// Digit 9 uses frames 46 to 50, the highest band. Sprite selection below covers frames up
		// to 51.
		if (Cifra == (int)(9))
		{
			if (frame <= (int)(46) || frame >= (int)(51))
			{
				frame = (int)(46);
				IsAnimating = true;
			}
			if (frame == (int)(50) || frame >= (int)(50))
			{
				IsAnimating = false;
			}
		}
		// From here, frame is mapped to a sprite in order. Neighbouring ranges share their integer
		// end points, and a later test overrides an earlier one. At frame exactly 6, for example,
		// DigitSprites1[0] wins over DigitSprites0[4]. Frames strictly between 1 and 2 match no
		// test and leave the texture unchanged.
		if (frame == (int)(1))
		{
			// Each DigitSprites array is indexed from 0 to 4, so every one must hold at least five
			// textures.
			DigitImage.texture = (UnityEngine.Texture)DigitSprites0[(int)(0)];
		}
		if (frame >= (int)(2) && frame <= (int)(3))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites0[(int)(1)];
		}
		if (frame >= (int)(3) && frame <= (int)(4))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites0[(int)(2)];
		}
		if (frame >= (int)(4) && frame <= (int)(5))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites0[(int)(3)];
		}
		if (frame >= (int)(5) && frame <= (int)(6))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites0[(int)(4)];
		}
		// Frame 6 starts digit 1's band. The five sprites of each digit follow at one-frame steps.
		if (frame >= (int)(6) && frame <= (int)(7))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites1[(int)(0)];
		}
		if (frame >= (int)(7) && frame <= (int)(8))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites1[(int)(1)];
		}
		if (frame >= (int)(8) && frame <= (int)(9))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites1[(int)(2)];
		}
		if (frame >= (int)(9) && frame <= (int)(10))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites1[(int)(3)];
		}
		if (frame >= (int)(10) && frame <= (int)(11))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites1[(int)(4)];
		}
		if (frame >= (int)(11) && frame <= (int)(12))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites2[(int)(0)];
		}
		if (frame >= (int)(12) && frame <= (int)(13))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites2[(int)(1)];
		}
		if (frame >= (int)(13) && frame <= (int)(14))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites2[(int)(2)];
		}
		if (frame >= (int)(14) && frame <= (int)(15))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites2[(int)(3)];
		}
		if (frame >= (int)(15) && frame <= (int)(16))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites2[(int)(4)];
		}
		if (frame >= (int)(16) && frame <= (int)(17))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites3[(int)(0)];
		}
		if (frame >= (int)(17) && frame <= (int)(18))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites3[(int)(1)];
		}
		if (frame >= (int)(18) && frame <= (int)(19))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites3[(int)(2)];
		}
		if (frame >= (int)(19) && frame <= (int)(20))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites3[(int)(3)];
		}
		if (frame >= (int)(20) && frame <= (int)(21))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites3[(int)(4)];
		}
		if (frame >= (int)(21) && frame <= (int)(22))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites4[(int)(0)];
		}
		if (frame >= (int)(22) && frame <= (int)(23))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites4[(int)(1)];
		}
		if (frame >= (int)(23) && frame <= (int)(24))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites4[(int)(2)];
		}
		if (frame >= (int)(24) && frame <= (int)(25))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites4[(int)(3)];
		}
		if (frame >= (int)(25) && frame <= (int)(26))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites4[(int)(4)];
		}
		if (frame >= (int)(26) && frame <= (int)(27))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites5[(int)(0)];
		}
		if (frame >= (int)(27) && frame <= (int)(28))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites5[(int)(1)];
		}
		if (frame >= (int)(28) && frame <= (int)(29))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites5[(int)(2)];
		}
		if (frame >= (int)(29) && frame <= (int)(30))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites5[(int)(3)];
		}
		if (frame >= (int)(30) && frame <= (int)(31))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites5[(int)(4)];
		}
		if (frame >= (int)(31) && frame <= (int)(32))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites6[(int)(0)];
		}
		if (frame >= (int)(32) && frame <= (int)(33))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites6[(int)(1)];
		}
		if (frame >= (int)(33) && frame <= (int)(34))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites6[(int)(2)];
		}
		if (frame >= (int)(34) && frame <= (int)(35))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites6[(int)(3)];
		}
		if (frame >= (int)(35) && frame <= (int)(36))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites6[(int)(4)];
		}
		if (frame >= (int)(36) && frame <= (int)(37))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites7[(int)(0)];
		}
		if (frame >= (int)(37) && frame <= (int)(38))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites7[(int)(1)];
		}
		if (frame >= (int)(38) && frame <= (int)(39))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites7[(int)(2)];
		}
		if (frame >= (int)(39) && frame <= (int)(40))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites7[(int)(3)];
		}
		if (frame >= (int)(40) && frame <= (int)(41))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites7[(int)(4)];
		}
		if (frame >= (int)(41) && frame <= (int)(42))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites8[(int)(0)];
		}
		if (frame >= (int)(42) && frame <= (int)(43))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites8[(int)(1)];
		}
		if (frame >= (int)(43) && frame <= (int)(44))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites8[(int)(2)];
		}
		if (frame >= (int)(44) && frame <= (int)(45))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites8[(int)(3)];
		}
		if (frame >= (int)(45) && frame <= (int)(46))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites8[(int)(4)];
		}
		if (frame >= (int)(46) && frame <= (int)(47))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites9[(int)(0)];
		}
		if (frame >= (int)(47) && frame <= (int)(48))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites9[(int)(1)];
		}
		if (frame >= (int)(48) && frame <= (int)(49))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites9[(int)(2)];
		}
		if (frame >= (int)(49) && frame <= (int)(50))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites9[(int)(3)];
		}
		if (frame >= (int)(50) && frame <= (int)(51))
		{
			DigitImage.texture = (UnityEngine.Texture)DigitSprites9[(int)(4)];
		}
		// The remaining blocks set layout by total digit count and cover only cifirs 1 to 19. For
		// any other count, the scale, the indicator position and both rastoanie values keep
		// whatever was last written.
		if (cifirs == (int)(1))
		{
			var width = (float)(0.75);
			// localScale is a struct, so it is copied, changed and written back. Assigning to a
			// component of the property directly does not compile.
			UnityEngine.Vector3 widthScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			widthScale.x = (float)width;
			DigitImage.transform.localScale = (UnityEngine.Vector3)widthScale;
			// For counts 1 to 4, the y scale is set to 0. From count 5 up it becomes slightly
			// negative, starting at -0.05.
			var height = (int)(0);
			UnityEngine.Vector3 heightScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			heightScale.y = (float)height;
			DigitImage.transform.localScale = (UnityEngine.Vector3)heightScale;
			// This sets the absolute world x position of GlavIndicator, not an offset. Every digit
			// instance writes the same value for a given count, so the result does not depend on
			// the order in which they update.
			var indicatorX = (float)(1.382098f);
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
			// rastoanie and rastoanie2 are only stored here; nothing in this class reads them.
			rastoanie = (float)0.1875f;
			rastoanie2 = (float)(1);
		}
		if (cifirs == (int)(2))
		{
			var width = (float)(0.75);
			UnityEngine.Vector3 widthScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			widthScale.x = (float)width;
			DigitImage.transform.localScale = (UnityEngine.Vector3)widthScale;
			var height = (int)(0);
			UnityEngine.Vector3 heightScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			heightScale.y = (float)height;
			DigitImage.transform.localScale = (UnityEngine.Vector3)heightScale;
			var indicatorX = (float)1.485f;
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
			rastoanie = (float)0.1875f;
			rastoanie2 = (float)(1);
		}
		if (cifirs == (int)(3))
		{
			var width = (float)(0.75);
			UnityEngine.Vector3 widthScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			widthScale.x = (float)width;
			DigitImage.transform.localScale = (UnityEngine.Vector3)widthScale;
			var height = (int)(0);
			UnityEngine.Vector3 heightScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			heightScale.y = (float)height;
			DigitImage.transform.localScale = (UnityEngine.Vector3)heightScale;
			var indicatorX = (float)1.575f;
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
			rastoanie = (float)0.1875f;
			rastoanie2 = (float)(1);
		}
		if (cifirs == (int)(4))
		{
			var width = (float)(0.75);
			UnityEngine.Vector3 widthScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			widthScale.x = (float)width;
			DigitImage.transform.localScale = (UnityEngine.Vector3)widthScale;
			var height = (int)(0);
			UnityEngine.Vector3 heightScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			heightScale.y = (float)height;
			DigitImage.transform.localScale = (UnityEngine.Vector3)heightScale;
			var indicatorX = (float)1.685f;
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
			rastoanie = (float)0.1875f;
			// At four digits, rastoanie2 drops from 1 to 0.23. From then on both spacings shrink
			// as the count grows.
			rastoanie2 = (float)0.23f;
		}
		if (cifirs == (int)(5))
		{
			// From five digits on, the x scale narrows step by step, from 0.7 here down to 0.595
			// at nineteen digits, so that longer numbers fit.
			var width = (float)0.7f;
			UnityEngine.Vector3 widthScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			widthScale.x = (float)width;
			DigitImage.transform.localScale = (UnityEngine.Vector3)widthScale;
			var height = (float)(-0.05);
			UnityEngine.Vector3 heightScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			heightScale.y = (float)height;
			DigitImage.transform.localScale = (UnityEngine.Vector3)heightScale;
			var indicatorX = (float)1.685f;
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
			rastoanie = (float)0.14f;
			rastoanie2 = (float)0.17f;
		}
		if (cifirs == (int)(6))
		{
			var width = (float)0.68f;
			UnityEngine.Vector3 widthScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			widthScale.x = (float)width;
			DigitImage.transform.localScale = (UnityEngine.Vector3)widthScale;
			var height = (float)(-0.06);
			UnityEngine.Vector3 heightScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			heightScale.y = (float)height;
			DigitImage.transform.localScale = (UnityEngine.Vector3)heightScale;
			var indicatorX = (float)1.7f;
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
			rastoanie = (float)0.12f;
			rastoanie2 = (float)0.15f;
		}
		if (cifirs == (int)(7))
		{
			var width = (float)0.66f;
			UnityEngine.Vector3 widthScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			widthScale.x = (float)width;
			DigitImage.transform.localScale = (UnityEngine.Vector3)widthScale;
			var height = (float)(-0.07);
			UnityEngine.Vector3 heightScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			heightScale.y = (float)height;
			DigitImage.transform.localScale = (UnityEngine.Vector3)heightScale;
			var indicatorX = (float)1.71f;
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
			rastoanie = (float)0.1f;
			rastoanie2 = (float)0.12f;
		}
		if (cifirs == (int)(8))
		{
			var width = (float)0.64f;
			UnityEngine.Vector3 widthScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			widthScale.x = (float)width;
			DigitImage.transform.localScale = (UnityEngine.Vector3)widthScale;
			var height = (float)(-0.08);
			UnityEngine.Vector3 heightScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			heightScale.y = (float)height;
			DigitImage.transform.localScale = (UnityEngine.Vector3)heightScale;
			// The indicator x does not increase steadily with the count. Here it returns to 1.685
			// at eight digits, and at fourteen it falls back to 1.78. Each count is tuned on its
			// own, so a change to one block does not carry over to the others.
			var indicatorX = (float)1.685f;
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
			rastoanie = (float)0.08f;
			rastoanie2 = (float)0.1f;
		}
		if (cifirs == (int)(9))
		{
			var width = (float)0.64f;
			UnityEngine.Vector3 widthScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			widthScale.x = (float)width;
			DigitImage.transform.localScale = (UnityEngine.Vector3)widthScale;
			var height = (float)(-0.08);
			UnityEngine.Vector3 heightScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			heightScale.y = (float)height;
			DigitImage.transform.localScale = (UnityEngine.Vector3)heightScale;
			var indicatorX = (float)1.735f;
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
			rastoanie = (float)0.08f;
			rastoanie2 = (float)0.1f;
		}
		if (cifirs == (int)(10))
		{
			var width = (float)0.64f;
			UnityEngine.Vector3 widthScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			widthScale.x = (float)width;
			DigitImage.transform.localScale = (UnityEngine.Vector3)widthScale;
			var height = (float)(-0.08);
			UnityEngine.Vector3 heightScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			heightScale.y = (float)height;
			DigitImage.transform.localScale = (UnityEngine.Vector3)heightScale;
			var indicatorX = (float)1.77f;
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
			rastoanie = (float)0.08f;
			rastoanie2 = (float)0.095f;
		}
		if (cifirs == (int)(11))
		{
			var width = (float)0.64f;
			UnityEngine.Vector3 widthScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			widthScale.x = (float)width;
			DigitImage.transform.localScale = (UnityEngine.Vector3)widthScale;
			var height = (float)(-0.08);
			UnityEngine.Vector3 heightScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			heightScale.y = (float)height;
			DigitImage.transform.localScale = (UnityEngine.Vector3)heightScale;
			var indicatorX = (float)1.81f;
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
			rastoanie = (float)0.08f;
			rastoanie2 = (float)0.095f;
		}
		if (cifirs == (int)(12))
		{
			var width = (float)0.63f;
			UnityEngine.Vector3 widthScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			widthScale.x = (float)width;
			DigitImage.transform.localScale = (UnityEngine.Vector3)widthScale;
			var height = (float)(-0.085);
			UnityEngine.Vector3 heightScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			heightScale.y = (float)height;
			DigitImage.transform.localScale = (UnityEngine.Vector3)heightScale;
			var indicatorX = (float)1.82f;
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
			rastoanie = (float)0.075f;
			rastoanie2 = (float)0.085f;
		}
		if (cifirs == (int)(13))
		{
			var width = (float)0.62f;
			UnityEngine.Vector3 widthScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			widthScale.x = (float)width;
			DigitImage.transform.localScale = (UnityEngine.Vector3)widthScale;
			var height = (float)(-0.09);
			UnityEngine.Vector3 heightScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			heightScale.y = (float)height;
			DigitImage.transform.localScale = (UnityEngine.Vector3)heightScale;
			var indicatorX = (float)1.83f;
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
			rastoanie = (float)0.07f;
			rastoanie2 = (float)0.075f;
		}
		if (cifirs == (int)(14))
		{
			var width = (float)0.61f;
			UnityEngine.Vector3 widthScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			widthScale.x = (float)width;
			DigitImage.transform.localScale = (UnityEngine.Vector3)widthScale;
			var height = (float)(-0.1);
			UnityEngine.Vector3 heightScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			heightScale.y = (float)height;
			DigitImage.transform.localScale = (UnityEngine.Vector3)heightScale;
			var indicatorX = (float)1.78f;
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
			rastoanie = (float)0.055f;
			rastoanie2 = (float)0.07f;
		}
		if (cifirs == (int)(15))
		{
			// At fifteen digits the width is 0.615, slightly wider than the 0.61 used at fourteen
			// and sixteen.
			var width = (float)0.615f;
			UnityEngine.Vector3 widthScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			widthScale.x = (float)width;
			DigitImage.transform.localScale = (UnityEngine.Vector3)widthScale;
			var height = (float)(-0.1);
			UnityEngine.Vector3 heightScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			heightScale.y = (float)height;
			DigitImage.transform.localScale = (UnityEngine.Vector3)heightScale;
			var indicatorX = (float)1.81f;
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
			rastoanie = (float)0.055f;
			rastoanie2 = (float)0.07f;
		}
		if (cifirs == (int)(16))
		{
			var width = (float)0.61f;
			UnityEngine.Vector3 widthScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			widthScale.x = (float)width;
			DigitImage.transform.localScale = (UnityEngine.Vector3)widthScale;
			var height = (float)(-0.1);
			UnityEngine.Vector3 heightScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			heightScale.y = (float)height;
			DigitImage.transform.localScale = (UnityEngine.Vector3)heightScale;
			var indicatorX = (float)1.845f;
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
			rastoanie = (float)0.055f;
			rastoanie2 = (float)0.07f;
		}
		if (cifirs == (int)(17))
		{
			var width = (float)0.605f;
			UnityEngine.Vector3 widthScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			widthScale.x = (float)width;
			DigitImage.transform.localScale = (UnityEngine.Vector3)widthScale;
			var height = (float)(-0.105);
			UnityEngine.Vector3 heightScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			heightScale.y = (float)height;
			DigitImage.transform.localScale = (UnityEngine.Vector3)heightScale;
			var indicatorX = (float)1.835f;
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
			rastoanie = (float)0.05f;
			rastoanie2 = (float)0.065f;
		}
		if (cifirs == (int)(18))
		{
			var width = (float)0.6f;
			UnityEngine.Vector3 widthScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			widthScale.x = (float)width;
			DigitImage.transform.localScale = (UnityEngine.Vector3)widthScale;
			var height = (float)(-0.11);
			UnityEngine.Vector3 heightScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			heightScale.y = (float)height;
			DigitImage.transform.localScale = (UnityEngine.Vector3)heightScale;
			var indicatorX = (float)1.83f;
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
			rastoanie = (float)0.045f;
			rastoanie2 = (float)0.065f;
		}
		if (cifirs == (int)(19))
		{
			// Nineteen digits is the largest count handled, with the narrowest width, the lowest
			// height and the tightest spacing.
			var width = (float)0.595f;
			UnityEngine.Vector3 widthScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			widthScale.x = (float)width;
			DigitImage.transform.localScale = (UnityEngine.Vector3)widthScale;
			var height = (float)(-0.115);
			UnityEngine.Vector3 heightScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			heightScale.y = (float)height;
			DigitImage.transform.localScale = (UnityEngine.Vector3)heightScale;
			var indicatorX = (float)1.825f;
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
			rastoanie = (float)0.04f;
			rastoanie2 = (float)0.06f;
		}
	}
	public virtual void  Main()
	{
	}
}
