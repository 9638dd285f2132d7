/// <summary>
/// Shows one digit of a money counter as an animated GUI texture and sets the counter's layout from
/// its total digit count. Each Update reads the amount from the Glob component on "Main Camera" and
/// the digit count from the Tablo component on "IndicariorMoney". It then decides whether this
/// position is visible and cuts its digit out of the amount with money % razrad, plus a divide for
/// positions 1 and 2. Next it moves a float frame cursor through that digit's five-frame band and
/// picks the matching texture from one of ten sprite arrays. Last, for counts 1 to 19 it writes
/// fixed scale, GlavIndicator x and spacing values. State carried between frames lives in the
/// public fields frame, IsAnimating and Cifra2.
/// </summary>
[System.Serializable]
public class Cifrip : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Copy of the amount, refreshed from Glob at the start of every Update; the digit is cut from
	/// this value.
	/// </summary>
	public long money;
	/// <summary>
	/// Digit position shown by this component, counted from 0. It is compared with cifirs for
	/// visibility, and the values 1 and 2 select an extra divide by 10 or 100.
	/// </summary>
	public int number = 0;
	public float XOffset = 0;
	/// <summary>
	/// Must be assigned, because Update sets its enabled flag, its texture and its transform scale
	/// on every call.
	/// </summary>
	public UnityEngine.GUITexture DigitImage;
	/// <summary>
	/// Recomputed on every Update; it ends up true only when cifirs is strictly greater than
	/// number.
	/// </summary>
	public bool activ;
	public int cifirs = 0;
	public float Size = 0;
	/// <summary>
	/// Digit the animation targets. Only the values 0 to 9 select a frame band; any other value
	/// leaves frame and IsAnimating as they were.
	/// </summary>
	public int Cifra = 0;
	/// <summary>
	/// Float animation cursor. Digit d owns frames 5d+1 to 5d+5. It starts at 1, the first frame of
	/// digit 0.
	/// </summary>
	public float frame = 1;
	/// <summary>
	/// Frames added per second of game time while IsAnimating is set.
	/// </summary>
	public int fps = 25;
	/// <summary>
	/// Set when a band restarts and cleared once frame reaches the band's last frame, so frame then
	/// stays on that band's final sprite.
	/// </summary>
	public bool IsAnimating;
	/// <summary>
	/// Modulus that keeps only this position and the lower ones. It must be nonzero while activ is
	/// true, because long % 0 throws DivideByZeroException.
	/// </summary>
	public int razrad = 0;
	/// <summary>
	/// Holds money % razrad, reduced to one digit for positions 1 and 2. Its value is copied into
	/// Cifra at the start of the next Update.
	/// </summary>
	public long Cifra2 = 0;
	public int PosX = 0;
	/// <summary>
	/// Ten arrays, one per digit from 0 to 9. Each needs at least five textures, since indexes 0 to
	/// 4 are read.
	/// </summary>
	public UnityEngine.Texture[] DigitSprites0;
	public UnityEngine.Texture[] DigitSprites1;
	public UnityEngine.Texture[] DigitSprites2;
	public UnityEngine.Texture[] DigitSprites3;
	public UnityEngine.Texture[] DigitSprites4;
	public UnityEngine.Texture[] DigitSprites5;
	public UnityEngine.Texture[] DigitSprites6;
	public UnityEngine.Texture[] DigitSprites7;
	public UnityEngine.Texture[] DigitSprites8;
	public UnityEngine.Texture[] DigitSprites9;
	/// <summary>
	/// Object whose world x position is overwritten by the layout blocks at the end of Update.
	/// </summary>
	public UnityEngine.GameObject GlavIndicator;
	/// <summary>
	/// Spacing values chosen by digit count. Both shrink as the count grows: 0.1875 and 1 for one
	/// to three digits, down to 0.04 and 0.06 for nineteen.
	/// </summary>
	public float rastoanie;
	public float rastoanie2;
	/// <summary>
	/// The order of steps matters. Cifra is read before Cifra2 is refreshed, and frame is advanced
	/// before the band checks, so a change in the amount starts its animation one Update later.
	/// </summary>
	public virtual void  Update()
	{
		// Both objects are looked up by name on every call. GameObject.Find returns null when no
		// active object has that name, and the GetComponent call that follows would then throw, so
		// both objects must exist.
		var mainCamera = UnityEngine.GameObject.Find("Main Camera");
		Glob glob = (Glob)mainCamera.GetComponent(typeof(Glob));
		money = glob.many;
		var moneyIndicator = UnityEngine.GameObject.Find("IndicariorMoney");
		Tablo tablo = (Tablo)moneyIndicator.GetComponent(typeof(Tablo));
		cifirs = tablo.cifirs;
		// Because the checks run in this order, cifirs equal to number ends with activ false. For
		// example, number 2 is shown for cifirs 3 or more and hidden for cifirs 2 or less.
		if (cifirs >= number)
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
		// Cifra takes the Cifra2 left by the previous Update, before Cifra2 is recomputed below.
		// Cifra2 is already whole, so Floor leaves it unchanged after the long-to-float
		// conversion.
		Cifra = (int)UnityEngine.Mathf.Floor(Cifra2);
		if (activ)
		{
			// Examples: position 0 with razrad 10 gives 12345 % 10 = 5, and position 2 with razrad
			// 1000 gives 345, which the divide below turns into 3. While activ is false, Cifra2 is
			// not refreshed.
			Cifra2 = money % razrad;
		}
		// This keeps the tens digit of the remainder for position 1. Example: 12345 % 100 = 45,
		// and 45 / 10 = 4; a remainder below 10 gives 0.
		if (number == 1)
		{
			Cifra2 = Cifra2 / 10;
		}
		// Integer division keeps the hundreds digit: 345 / 100 = 3. Like the divide above, this
		// one also runs while activ is false, so an inactive position 1 or 2 divides its old
		// Cifra2 again on every frame until it reaches 0.
		if (number == 2)
		{
			Cifra2 = Cifra2 / 100;
		}
		// While IsAnimating is set, frame advances by fps frames per second. At 25 fps, a five-frame
		// band takes 0.2 s.
		if (IsAnimating)
		{
			frame += UnityEngine.Time.deltaTime * fps;
		}
		// Digit 0 owns frames 1 to 5. Coming from any other band, frame is 6 or more, so it jumps
		// back to 1 and plays, then stops once it reaches 5. A frame below 6 that is not animating
		// stays where it is.
		if (Cifra == 0)
		{
			if (frame >= 6)
			{
				frame = 1;
				IsAnimating = true;
			}
			if (frame >= 5)
			{
				IsAnimating = false;
			}
		}
		if (Cifra == 1)
		{
			// Digits 1 to 9 restart their band whenever frame lies outside it on either side, so a
			// change up or down replays the band from its start. Example: moving from digit 3
			// (frame near 20) to digit 1 gives 20 >= 11, so frame becomes 6.
			if (frame <= 6 || frame >= 11)
			{
				frame = 6;
				IsAnimating = true;
			}
			// The stop check runs after the restart check. So one large step, such as 9.9 + 0.05 *
			// 25 = 11.15, carries frame past the band; it is reset to 6 and plays again instead of
			// stopping.
			if (frame >= 10)
			{
				IsAnimating = false;
			}
		}
		if (Cifra == 2)
		{
			if (frame <= 11 || frame >= 16)
			{
				frame = 11;
				IsAnimating = true;
			}
			if (frame >= 15)
			{
				IsAnimating = false;
			}
		}
		if (Cifra == 3)
		{
			if (frame <= 16 || frame >= 21)
			{
				frame = 16;
				IsAnimating = true;
			}
			if (frame >= 20)
			{
				IsAnimating = false;
			}
		}
		if (Cifra == 4)
		{
			if (frame <= 21 || frame >= 26)
			{
				frame = 21;
				IsAnimating = true;
			}
			if (frame >= 25)
			{
				IsAnimating = false;
			}
		}
		if (Cifra == 5)
		{
			if (frame <= 26 || frame >= 31)
			{
				frame = 26;
				IsAnimating = true;
			}
			if (frame >= 30)
			{
				IsAnimating = false;
			}
		}
		if (Cifra == 6)
		{
			if (frame <= 31 || frame >= 36)
			{
				frame = 31;
				IsAnimating = true;
			}
			if (frame >= 35)
			{
				IsAnimating = false;
			}
		}
		// Digit 7 uses frames 36 to 40.
		if (Cifra == 7)
		{
			if (frame <= 36 || frame >= 41)
			{
				frame = 36;
				IsAnimating = true;
			}
			if (frame >= 40)
			{
				IsAnimating = false;
			}
		}
		if (Cifra == 8)
		{
			if (frame <= 41 || frame >= 46)
			{
				frame = 41;
				IsAnimating = true;
			}
			if (frame >= 45)
			{
				IsAnimating = false;
			}
		}
		// Digit 9 is the last band, frames 46 to 50, so no frame above 51 is ever produced by a
		// restart.
		if (Cifra == 9)
		{
			if (frame <= 46 || frame >= 51)
			{
				frame = 46;
				IsAnimating = true;
			}
			if (frame >= 50)
			{
				IsAnimating = false;
			}
		}
		// DigitSpritesN[k] covers frame 5N+1+k to 5N+2+k, both ends included. Where two ranges
		// share an integer bound, the later assignment wins, so frame 3 exactly gives
		// DigitSprites0[2]. Example: frame 27.4 lies in 27 to 28 and shows DigitSprites5[1].
		if (frame == 1)
		{
			DigitImage.texture = DigitSprites0[0];
		}
		// A frame strictly between 1 and 2 matches no range, nor does one below 1 or above 51, so
		// the texture from the previous Update stays.
		if (frame >= 2 && frame <= 3)
		{
			DigitImage.texture = DigitSprites0[1];
		}
		if (frame >= 3 && frame <= 4)
		{
			DigitImage.texture = DigitSprites0[2];
		}
		if (frame >= 4 && frame <= 5)
		{
			DigitImage.texture = DigitSprites0[3];
		}
		// A band at rest stops just past its last frame, for example digit 0 at about 5.2. That
		// lands here, so index 4 of each array is the digit's resting image.
		if (frame >= 5 && frame <= 6)
		{
			DigitImage.texture = DigitSprites0[4];
		}
		if (frame >= 6 && frame <= 7)
		{
			DigitImage.texture = DigitSprites1[0];
		}
		if (frame >= 7 && frame <= 8)
		{
			DigitImage.texture = DigitSprites1[1];
		}
		if (frame >= 8 && frame <= 9)
		{
			DigitImage.texture = DigitSprites1[2];
		}
		if (frame >= 9 && frame <= 10)
		{
			DigitImage.texture = DigitSprites1[3];
		}
		if (frame >= 10 && frame <= 11)
		{
			DigitImage.texture = DigitSprites1[4];
		}
		if (frame >= 11 && frame <= 12)
		{
			DigitImage.texture = DigitSprites2[0];
		}
		if (frame >= 12 && frame <= 13)
		{
			DigitImage.texture = DigitSprites2[1];
		}
		if (frame >= 13 && frame <= 14)
		{
			DigitImage.texture = DigitSprites2[2];
		}
		if (frame >= 14 && frame <= 15)
		{
			DigitImage.texture = DigitSprites2[3];
		}
		if (frame >= 15 && frame <= 16)
		{
			DigitImage.texture = DigitSprites2[4];
		}
		if (frame >= 16 && frame <= 17)
		{
			DigitImage.texture = DigitSprites3[0];
		}
		if (frame >= 17 && frame <= 18)
		{
			DigitImage.texture = DigitSprites3[1];
		}
		if (frame >= 18 && frame <= 19)
		{
			DigitImage.texture = DigitSprites3[2];
		}
		if (frame >= 19 && frame <= 20)
		{
			DigitImage.texture = DigitSprites3[3];
		}
		if (frame >= 20 && frame <= 21)
		{
			DigitImage.texture = DigitSprites3[4];
		}
		if (frame >= 21 && frame <= 22)
		{
			DigitImage.texture = DigitSprites4[0];
		}
		if (frame >= 22 && frame <= 23)
		{
			DigitImage.texture = DigitSprites4[1];
		}
		if (frame >= 23 && frame <= 24)
		{
			DigitImage.texture = DigitSprites4[2];
		}
		if (frame >= 24 && frame <= 25)
		{
			DigitImage.texture = DigitSprites4[3];
		}
		if (frame >= 25 && frame <= 26)
		{
			DigitImage.texture = DigitSprites4[4];
		}
		if (frame >= 26 && frame <= 27)
		{
			DigitImage.texture = DigitSprites5[0];
		}
		if (frame >= 27 && frame <= 28)
		{
			DigitImage.texture = DigitSprites5[1];
		}
		if (frame >= 28 && frame <= 29)
		{
			DigitImage.texture = DigitSprites5[2];
		}
		if (frame >= 29 && frame <= 30)
		{
			DigitImage.texture = DigitSprites5[3];
		}
		if (frame >= 30 && frame <= 31)
		{
			DigitImage.texture = DigitSprites5[4];
		}
		if (frame >= 31 && frame <= 32)
		{
			DigitImage.texture = DigitSprites6[0];
		}
		if (frame >= 32 && frame <= 33)
		{
			DigitImage.texture = DigitSprites6[1];
		}
		if (frame >= 33 && frame <= 34)
		{
			DigitImage.texture = DigitSprites6[2];
		}
		if (frame >= 34 && frame <= 35)
		{
			DigitImage.texture = DigitSprites6[3];
		}
		if (frame >= 35 && frame <= 36)
		{
			DigitImage.texture = DigitSprites6[4];
		}
		if (frame >= 36 && frame <= 37)
		{
			DigitImage.texture = DigitSprites7[0];
		}
		if (frame >= 37 && frame <= 38)
		{
			DigitImage.texture = DigitSprites7[1];
		}
		if (frame >= 38 && frame <= 39)
		{
			DigitImage.texture = DigitSprites7[2];
		}
		if (frame >= 39 && frame <= 40)
		{
			DigitImage.texture = DigitSprites7[3];
		}
		if (frame >= 40 && frame <= 41)
		{
			DigitImage.texture = DigitSprites7[4];
		}
		if (frame >= 41 && frame <= 42)
		{
			DigitImage.texture = DigitSprites8[0];
		}
		if (frame >= 42 && frame <= 43)
		{
			DigitImage.texture = DigitSprites8[1];
		}
		if (frame >= 43 && frame <= 44)
		{
			DigitImage.texture = DigitSprites8[2];
		}
		if (frame >= 44 && frame <= 45)
		{
			DigitImage.texture = DigitSprites8[3];
		}
		if (frame >= 45 && frame <= 46)
		{
			DigitImage.texture = DigitSprites8[4];
		}
		if (frame >= 46 && frame <= 47)
		{
			DigitImage.texture = DigitSprites9[0];
		}
		if (frame >= 47 && frame <= 48)
		{
			DigitImage.texture = DigitSprites9[1];
		}
		if (frame >= 48 && frame <= 49)
		{
			DigitImage.texture = DigitSprites9[2];
		}
		if (frame >= 49 && frame <= 50)
		{
			DigitImage.texture = DigitSprites9[3];
		}
		if (frame >= 50 && frame <= 51)
		{
			DigitImage.texture = DigitSprites9[4];
		}
		// Each block for cifirs 1 to 19 writes the digit's x and y scale, GlavIndicator's world x
		// and both spacing fields. These blocks run whether or not this digit is active; for
		// cifirs 0 or 20 and above none runs, and the last values stay.
		if (cifirs == (int)(1))
		{
			var width = (float)(0.75);
			// transform.localScale returns a Vector3 by value, so the copy is edited and assigned
			// back. The y step reads the scale again so that it keeps the x just written.
			UnityEngine.Vector3 widthScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			widthScale.x = (float)width;
			DigitImage.transform.localScale = (UnityEngine.Vector3)widthScale;
			// For one to four digits the y scale is 0. From five digits on it turns negative, from
			// -0.05 at five down to -0.115 at nineteen.
			var height = (int)(0);
			UnityEngine.Vector3 heightScale = (UnityEngine.Vector3)DigitImage.transform.localScale;
			heightScale.y = (float)height;
			DigitImage.transform.localScale = (UnityEngine.Vector3)heightScale;
			// GlavIndicator x rises from 1.382098 at one digit to 1.685 at four. For larger counts
			// it moves between 1.685 and 1.845.
			var indicatorX = (float)(1.382098f);
			// Only x is replaced; the object's y and z world position are kept.
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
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
			// Four digits keeps the x scale of 0.75 and the y scale of 0 used for one to three
			// digits, but lowers rastoanie2 from 1 to 0.23.
			rastoanie2 = (float)0.23f;
		}
		if (cifirs == (int)(5))
		{
			// From five digits on, each count narrows the digit (x scale 0.7 down to 0.595) and
			// lowers the y scale further.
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
			var indicatorX = (float)1.685f;
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
			rastoanie = (float)0.08f;
			rastoanie2 = (float)0.1f;
		}
		if (cifirs == (int)(9))
		{
			// Same scale and spacing as eight digits except rastoanie2 stays 0.1; GlavIndicator x
			// moves from 1.685 to 1.735.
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
			// Identical to ten digits except GlavIndicator x, which is 1.81 instead of 1.77.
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
			// At fourteen digits GlavIndicator x drops to 1.78, below the 1.83 used for thirteen.
			// Fifteen then uses an x scale of 0.615, wider than the 0.61 used here. The table does
			// not change steadily with the count, so each count's values have to be edited on
			// their own.
			var indicatorX = (float)1.78f;
			UnityEngine.Vector3 indicatorPosition = (UnityEngine.Vector3)GlavIndicator.transform.position;
			indicatorPosition.x = (float)indicatorX;
			GlavIndicator.transform.position = (UnityEngine.Vector3)indicatorPosition;
			rastoanie = (float)0.055f;
			rastoanie2 = (float)0.07f;
		}
		if (cifirs == (int)(15))
		{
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
		// Nineteen is the largest count with a layout. Its x scale, y scale and both spacing
		// values are the smallest in the table.
		if (cifirs == (int)(19))
		{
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
}
