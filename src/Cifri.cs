/*
 * Shows one decimal place of the money total as an animated digit image on a legacy GUITexture.
 * Each frame, Update reads the total from the Glob component on "Main Camera" and a count from the
 * Tablo on "IndicariorMoney". It takes the digit at 10^number by a remainder and a division, and
 * hides the image unless the count is greater than number. A float counter plays a five-texture
 * strip for the current digit and restarts when the digit changes. The image then copies size and
 * scale from cifp and sits left of it by spacing read from the Cifrip on object "1"; Start must
 * run first to set razrad.
 */
using System;
using UnityEngine;

[Serializable]
public class Cifri : MonoBehaviour
{
    /// <summary>
    /// Refreshed from Glob.many at the start of every Update; the shown digit is taken from it.
    /// </summary>
    public long money = 0;
    /// <summary>
    /// Decimal place this instance shows, the digit worth 10^number: 1 is the tens place and 3 the
    /// thousands. Start sets razrad only for values 1 to 29.
    /// </summary>
    public int number = 0;
    public float SpacingX = 0;
    /// <summary>
    /// Image this script drives; its texture, enabled state, inset, scale and x position are set on
    /// every Update.
    /// </summary>
    public GUITexture DigitImage;
    /// <summary>
    /// Reference image whose inset size, inset x, scale and x position DigitImage copies each
    /// frame, placing itself left of it.
    /// </summary>
    public GUITexture cifp;
    public bool activ = false;
    /// <summary>
    /// Count read each frame from Tablo.cifirs; this place shows only when the count is greater
    /// than number.
    /// </summary>
    public int cifirs = 0;
    public float Size = 0;
    /// <summary>
    /// Digit 0 to 9 that picks the animation range. It is read from Cifra2 before Cifra2 is
    /// recomputed, so it holds the previous frame's digit.
    /// </summary>
    public int Cifra = 0;
    /// <summary>
    /// Float animation counter. Digit d uses the range 5d+1 up to 5d+6; for example, digit 4 plays
    /// from 21 toward 26, and each whole step selects the next of five textures.
    /// </summary>
    public float frame = 1;
    public int fps = 25;
    /// <summary>
    /// True while the strip is playing: frame only advances while this is set, and it clears once
    /// frame reaches the last texture of the range.
    /// </summary>
    public bool IsCycleDone = false;
    /// <summary>
    /// For places 1 to 18, this is the modulus 10^(number+1); money % razrad drops every place
    /// above this one.
    /// </summary>
    public long razrad = 0;
    public long Cifra2 = 0;
    /// <summary>
    /// Set in Start for every third place (3, 6, ... 27); it selects rastoanie2 instead of
    /// rastoanie as the horizontal offset.
    /// </summary>
    public bool rast = false;
    /// <summary>
    /// Five-texture strips, one per digit. Update reads indices 0 to 4 of each, so every array
    /// needs at least five entries.
    /// </summary>
    public Texture[] DigitFrames0;
    public Texture[] DigitFrames1;
    public Texture[] DigitFrames2;
    public Texture[] DigitFrames3;
    public Texture[] DigitFrames4;
    public Texture[] DigitFrames5;
    public Texture[] DigitFrames6;
    public Texture[] DigitFrames7;
    public Texture[] DigitFrames8;
    public Texture[] DigitFrames9;
    /// <summary>
    /// Offsets copied each frame from the Cifrip on object "1"; the inspector value applies until
    /// the first copy.
    /// </summary>
    public float rastoanie = 0;
    public float rastoanie2 = 0;

    /// <summary>
    /// Sizes DigitImage's inset to cifp's and sets rast and razrad from number once; Update's first
    /// money % razrad relies on razrad already being set here.
    /// </summary>
    public void Start()
    {
        // pixelInset is a Rect struct, so each field is changed on a copy that is written back;
        // assigning DigitImage.pixelInset.height directly would not compile.
        Rect inset = DigitImage.pixelInset;
        inset.height = cifp.pixelInset.height;
        DigitImage.pixelInset = inset;
        inset = DigitImage.pixelInset;
        inset.width = cifp.pixelInset.width;
        DigitImage.pixelInset = inset;
        if (number == 3 || number == 6 || number == 9 || number == 12 || number == 15 || number == 18 || number == 21 || number == 24 || number == 27) rast = true;
        // For number 1 to 18, razrad is 10^(number+1). For example, number 3 gives 10^4 = 10000.
        // From 10^11 on a float is not exact, so those lines take Math.Pow's double.
        if (number == 1) razrad = (long) Mathf.Pow(10, 2);
        if (number == 2) razrad = (long) Mathf.Pow(10, 3);
        if (number == 3) razrad = (long) Mathf.Pow(10, 4);
        if (number == 4) razrad = (long) Mathf.Pow(10, 5);
        if (number == 5) razrad = (long) Mathf.Pow(10, 6);
        if (number == 6) razrad = (long) Mathf.Pow(10, 7);
        if (number == 7) razrad = (long) Mathf.Pow(10, 8);
        if (number == 8) razrad = (long) Mathf.Pow(10, 9);
        if (number == 9) razrad = (long) Mathf.Pow(10, 10);
        if (number == 10) razrad = (long) Math.Pow(10, 11);
        if (number == 11) razrad = (long) Math.Pow(10, 12);
        if (number == 12) razrad = (long) Math.Pow(10, 13);
        if (number == 13) razrad = (long) Math.Pow(10, 14);
        if (number == 14) razrad = (long) Math.Pow(10, 15);
        if (number == 15) razrad = (long) Math.Pow(10, 16);
        if (number == 16) razrad = (long) Math.Pow(10, 17);
        if (number == 17) razrad = (long) Math.Pow(10, 18);
        // 10^19 is past the range of long, so for number 18 the remainder is all of the money.
        // Number 19 shares that line; from number 20 up, razrad is 10^number.
        if (number == 18 || number == 19) razrad = (long) Mathf.Pow(10, 19);
        if (number == 20) razrad = (long) Mathf.Pow(10, 20);
        if (number == 21) razrad = (long) Mathf.Pow(10, 21);
        if (number == 22) razrad = (long) Mathf.Pow(10, 22);
        if (number == 23) razrad = (long) Mathf.Pow(10, 23);
        if (number == 24) razrad = (long) Mathf.Pow(10, 24);
        if (number == 25) razrad = (long) Mathf.Pow(10, 25);
        if (number == 26) razrad = (long) Mathf.Pow(10, 26);
        if (number == 27) razrad = (long) Mathf.Pow(10, 27);
        if (number == 28) razrad = (long) Mathf.Pow(10, 28);
        if (number == 29) razrad = (long) Mathf.Pow(10, 29);
    }

    /// <summary>
    /// Runs in a fixed order each frame: read the total and count, set visibility, take the digit,
    /// advance the animation, pick the texture, copy layout from cifp, and then fetch the spacing
    /// for the next frame.
    /// </summary>
    public void Update()
    {
        // Both lookups run by name on every frame. GameObject.Find returns null when no active
        // object has that name, and the GetComponent call after it then throws.
        GameObject mainCamera = GameObject.Find("Main Camera");
        Glob glob = (Glob) mainCamera.GetComponent(typeof(Glob));
        money = glob.many;
        GameObject moneyIndicator = GameObject.Find("IndicariorMoney");
        Tablo tablo = (Tablo) moneyIndicator.GetComponent(typeof(Tablo));
        cifirs = tablo.cifirs;
        // When cifirs equals number, this line sets activ and the next one clears it, so the place
        // shows only when cifirs > number. For example, cifirs 4 shows places 1 to 3.
        if (cifirs >= number) activ = true;
        if (cifirs <= number) activ = false;
        if (activ) DigitImage.enabled = true;
        if (!activ) DigitImage.enabled = false;
        // The previous frame's Cifra2 becomes the digit, so a change in money shows one frame
        // late. For example, if place 2 goes from 2 to 5, Cifra is still 2 this frame and becomes
        // 5 on the next.
        Cifra = (int) Mathf.Floor(Cifra2);
        // When the place is hidden this step is skipped, so the division below acts again on the
        // Cifra2 left from the previous frame.
        if (activ) Cifra2 = money % razrad;


        // This is long integer division. With money 1234567: 1234567 % 100 = 67, and 67 / 10 = 6.
        // The razrad line repeats the value Start set.
        if (number == 1)
        {
            Cifra2 = Cifra2 / 10;
            razrad = (long) Mathf.Pow(10, 2);
        }


        if (number == 2)
        {
            Cifra2 = Cifra2 / 100;
            razrad = (long) Mathf.Pow(10, 3);
        }

        // Mathf.Pow works in float, and the quotient is cast back to long. With money 1234567:
        // 1234567 % 10000 = 4567, and 4567 / 1000 = 4. From number 7 on, the remainder can pass
        // 2^24, where a float drops units, so those places divide in whole numbers.
        if (number == 3)
        {
            Cifra2 = (long) (Cifra2 / Mathf.Pow(10, 3));
            razrad = (long) Mathf.Pow(10, 4);
        }

        if (number == 4)
        {
            Cifra2 = (long) (Cifra2 / Mathf.Pow(10, 4));
            razrad = (long) Mathf.Pow(10, 5);
        }

        if (number == 5)
        {
            Cifra2 = (long) (Cifra2 / Mathf.Pow(10, 5));
            razrad = (long) Mathf.Pow(10, 6);
        }

        if (number == 6)
        {
            Cifra2 = (long) (Cifra2 / Mathf.Pow(10, 6));
            razrad = (long) Mathf.Pow(10, 7);
        }

        if (number == 7)
        {
            Cifra2 = Cifra2 / (long) Math.Pow(10, 7);
            razrad = (long) Mathf.Pow(10, 8);
        }

        if (number == 8)
        {
            Cifra2 = Cifra2 / (long) Math.Pow(10, 8);
            razrad = (long) Mathf.Pow(10, 9);
        }

        if (number == 9)
        {
            Cifra2 = Cifra2 / (long) Math.Pow(10, 9);
            razrad = (long) Mathf.Pow(10, 10);
        }

        if (number == 10)
        {
            Cifra2 = Cifra2 / (long) Math.Pow(10, 10);
            razrad = (long) Math.Pow(10, 11);
        }

        if (number == 11)
        {
            Cifra2 = Cifra2 / (long) Math.Pow(10, 11);
            razrad = (long) Math.Pow(10, 12);
        }

        if (number == 12)
        {
            Cifra2 = Cifra2 / (long) Math.Pow(10, 12);
            razrad = (long) Math.Pow(10, 13);
        }

        if (number == 13)
        {
            Cifra2 = Cifra2 / (long) Math.Pow(10, 13);
            razrad = (long) Math.Pow(10, 14);
        }

        if (number == 14)
        {
            Cifra2 = Cifra2 / (long) Math.Pow(10, 14);
            razrad = (long) Math.Pow(10, 15);
        }

        if (number == 15)
        {
            Cifra2 = Cifra2 / (long) Math.Pow(10, 15);
            razrad = (long) Math.Pow(10, 16);
        }

        if (number == 16)
        {
            Cifra2 = Cifra2 / (long) Math.Pow(10, 16);
            razrad = (long) Math.Pow(10, 17);
        }

        if (number == 17)
        {
            Cifra2 = Cifra2 / (long) Math.Pow(10, 17);
            razrad = (long) Math.Pow(10, 18);
        }

        if (number == 18 || number == 19)
        {
            Cifra2 = Cifra2 / (long) Math.Pow(10, 18);
            razrad = (long) Mathf.Pow(10, 19);
        }

        if (number == 20 && Cifra2 >= Mathf.Pow(10, 19))
        {
            Cifra2 = (long) (Cifra2 / Mathf.Pow(10, 19));
            razrad = (long) Mathf.Pow(10, 20);
        }

        if (number == 21 && Cifra2 >= Mathf.Pow(10, 20))
        {
            Cifra2 = (long) (Cifra2 / Mathf.Pow(10, 20));
            razrad = (long) Mathf.Pow(10, 21);
        }

        if (number == 22 && Cifra2 >= Mathf.Pow(10, 21))
        {
            Cifra2 = (long) (Cifra2 / Mathf.Pow(10, 21));
            razrad = (long) Mathf.Pow(10, 22);
        }

        if (number == 23 && Cifra2 >= Mathf.Pow(10, 22))
        {
            Cifra2 = (long) (Cifra2 / Mathf.Pow(10, 22));
            razrad = (long) Mathf.Pow(10, 23);
        }

        if (number == 24 && Cifra2 >= Mathf.Pow(10, 23))
        {
            Cifra2 = (long) (Cifra2 / Mathf.Pow(10, 23));
            razrad = (long) Mathf.Pow(10, 24);
        }

        if (number == 25 && Cifra2 >= Mathf.Pow(10, 24))
        {
            Cifra2 = (long) (Cifra2 / Mathf.Pow(10, 24));
            razrad = (long) Mathf.Pow(10, 25);
        }

        if (number == 26 && Cifra2 >= Mathf.Pow(10, 25))
        {
            Cifra2 = (long) (Cifra2 / Mathf.Pow(10, 25));
            razrad = (long) Mathf.Pow(10, 26);
        }

        if (number == 27 && Cifra2 >= Mathf.Pow(10, 26))
        {
            Cifra2 = (long) (Cifra2 / Mathf.Pow(10, 26));
            razrad = (long) Mathf.Pow(10, 27);
        }

        if (number == 28 && Cifra2 >= Mathf.Pow(10, 27))
        {
            Cifra2 = (long) (Cifra2 / Mathf.Pow(10, 27));
            razrad = (long) Mathf.Pow(10, 28);
        }

        if (number == 29 && Cifra2 >= Mathf.Pow(10, 28))
        {
            Cifra2 = (long) (Cifra2 / Mathf.Pow(10, 28));
            razrad = (long) Mathf.Pow(10, 29);
        }

        // frame gains fps steps per second while a strip plays. At fps 25 with deltaTime 0.02 it
        // gains 0.5 a frame, so the four steps from a range's start to its last texture take eight
        // Updates.
        if (IsCycleDone) frame += Time.deltaTime * fps;
        // Digit 0 restarts only when frame is at or past 6, that is, when it is still in another
        // digit's range. At the initial frame 1 with IsCycleDone false, nothing advances and the
        // first texture stays.
        if (Cifra == 0)
        {
            if (frame >= 6)
            {
                frame = 1;
                IsCycleDone = true;
            }

            // This check comes after the restart, which sets frame to 1, so a fresh restart keeps
            // playing. Once frame reaches 5, the counter stops in the last texture's range.
            if (frame >= 5) IsCycleDone = false;
        }

        // Digits 1 to 9 restart at 5d+1 when frame is at or below that start or at or past the
        // range's end, which covers a change from either a lower or a higher digit. For example,
        // if frame is 17.5 (digit 3) and the digit becomes 1, then 17.5 >= 11, so frame becomes 6
        // and plays toward 10.
        if (Cifra == 1)
        {
            if (frame <= 6 || frame >= 11)
            {
                frame = 6;
                IsCycleDone = true;
            }

            // Checked after the restart for the same reason as for digit 0: a range just restarted
            // at 6 keeps playing, and it stops once frame reaches 10.
            if (frame >= 10) IsCycleDone = false;
        }

        if (Cifra == 2)
        {
            if (frame <= 11 || frame >= 16)
            {
                frame = 11;
                IsCycleDone = true;
            }

            if (frame >= 15) IsCycleDone = false;
        }

        if (Cifra == 3)
        {
            if (frame <= 16 || frame >= 21)
            {
                frame = 16;
                IsCycleDone = true;
            }

            if (frame >= 20) IsCycleDone = false;
        }

        if (Cifra == 4)
        {
            if (frame <= 21 || frame >= 26)
            {
                frame = 21;
                IsCycleDone = true;
            }

            if (frame >= 25) IsCycleDone = false;
        }

        if (Cifra == 5)
        {
            if (frame <= 26 || frame >= 31)
            {
                frame = 26;
                IsCycleDone = true;
            }

            if (frame >= 30) IsCycleDone = false;
        }

        if (Cifra == 6)
        {
            if (frame <= 31 || frame >= 36)
            {
                frame = 31;
                IsCycleDone = true;
            }

            if (frame >= 35) IsCycleDone = false;
        }

        if (Cifra == 7)
        {
            if (frame <= 36 || frame >= 41)
            {
                frame = 36;
                IsCycleDone = true;
            }

            if (frame >= 40) IsCycleDone = false;
        }

        if (Cifra == 8)
        {
            if (frame <= 41 || frame >= 46)
            {
                frame = 41;
                IsCycleDone = true;
            }

            if (frame >= 45) IsCycleDone = false;
        }

        if (Cifra == 9)
        {
            if (frame <= 46 || frame >= 51)
            {
                frame = 46;
                IsCycleDone = true;
            }

            if (frame >= 50) IsCycleDone = false;
        }

        // DigitFrames0[0] needs frame to be exactly 1. For frame between 1 and 2, no line below
        // matches and the texture set on an earlier frame stays.
        if (frame == 1) DigitImage.texture = DigitFrames0[0];
        // Ranges share their end points and a later line overwrites an earlier one, so a
        // whole-number frame takes the higher texture: frame 3 gives DigitFrames0[2]. Frame 17.4
        // matches only 17 to 18 and shows DigitFrames3[1].
        if (frame >= 2 && frame <= 3) DigitImage.texture = DigitFrames0[1];
        if (frame >= 3 && frame <= 4) DigitImage.texture = DigitFrames0[2];
        if (frame >= 4 && frame <= 5) DigitImage.texture = DigitFrames0[3];
        if (frame >= 5 && frame <= 6) DigitImage.texture = DigitFrames0[4];
        if (frame >= 6 && frame <= 7) DigitImage.texture = DigitFrames1[0];
        if (frame >= 7 && frame <= 8) DigitImage.texture = DigitFrames1[1];
        if (frame >= 8 && frame <= 9) DigitImage.texture = DigitFrames1[2];
        if (frame >= 9 && frame <= 10) DigitImage.texture = DigitFrames1[3];
        if (frame >= 10 && frame <= 11) DigitImage.texture = DigitFrames1[4];
        if (frame >= 11 && frame <= 12) DigitImage.texture = DigitFrames2[0];
        if (frame >= 12 && frame <= 13) DigitImage.texture = DigitFrames2[1];
        if (frame >= 13 && frame <= 14) DigitImage.texture = DigitFrames2[2];
        if (frame >= 14 && frame <= 15) DigitImage.texture = DigitFrames2[3];
        if (frame >= 15 && frame <= 16) DigitImage.texture = DigitFrames2[4];
        if (frame >= 16 && frame <= 17) DigitImage.texture = DigitFrames3[0];
        if (frame >= 17 && frame <= 18) DigitImage.texture = DigitFrames3[1];
        if (frame >= 18 && frame <= 19) DigitImage.texture = DigitFrames3[2];
        if (frame >= 19 && frame <= 20) DigitImage.texture = DigitFrames3[3];
        if (frame >= 20 && frame <= 21) DigitImage.texture = DigitFrames3[4];
        if (frame >= 21 && frame <= 22) DigitImage.texture = DigitFrames4[0];
        if (frame >= 22 && frame <= 23) DigitImage.texture = DigitFrames4[1];
        if (frame >= 23 && frame <= 24) DigitImage.texture = DigitFrames4[2];
        if (frame >= 24 && frame <= 25) DigitImage.texture = DigitFrames4[3];
        if (frame >= 25 && frame <= 26) DigitImage.texture = DigitFrames4[4];
        if (frame >= 26 && frame <= 27) DigitImage.texture = DigitFrames5[0];
        if (frame >= 27 && frame <= 28) DigitImage.texture = DigitFrames5[1];
        if (frame >= 28 && frame <= 29) DigitImage.texture = DigitFrames5[2];
        if (frame >= 29 && frame <= 30) DigitImage.texture = DigitFrames5[3];
        if (frame >= 30 && frame <= 31) DigitImage.texture = DigitFrames5[4];
        if (frame >= 31 && frame <= 32) DigitImage.texture = DigitFrames6[0];
        if (frame >= 32 && frame <= 33) DigitImage.texture = DigitFrames6[1];
        if (frame >= 33 && frame <= 34) DigitImage.texture = DigitFrames6[2];
        if (frame >= 34 && frame <= 35) DigitImage.texture = DigitFrames6[3];
        if (frame >= 35 && frame <= 36) DigitImage.texture = DigitFrames6[4];
        if (frame >= 36 && frame <= 37) DigitImage.texture = DigitFrames7[0];
        if (frame >= 37 && frame <= 38) DigitImage.texture = DigitFrames7[1];
        if (frame >= 38 && frame <= 39) DigitImage.texture = DigitFrames7[2];
        if (frame >= 39 && frame <= 40) DigitImage.texture = DigitFrames7[3];
        if (frame >= 40 && frame <= 41) DigitImage.texture = DigitFrames7[4];
        if (frame >= 41 && frame <= 42) DigitImage.texture = DigitFrames8[0];
        if (frame >= 42 && frame <= 43) DigitImage.texture = DigitFrames8[1];
        if (frame >= 43 && frame <= 44) DigitImage.texture = DigitFrames8[2];
        if (frame >= 44 && frame <= 45) DigitImage.texture = DigitFrames8[3];
        if (frame >= 45 && frame <= 46) DigitImage.texture = DigitFrames8[4];
        if (frame >= 46 && frame <= 47) DigitImage.texture = DigitFrames9[0];
        if (frame >= 47 && frame <= 48) DigitImage.texture = DigitFrames9[1];
        if (frame >= 48 && frame <= 49) DigitImage.texture = DigitFrames9[2];
        if (frame >= 49 && frame <= 50) DigitImage.texture = DigitFrames9[3];
        if (frame >= 50 && frame <= 51) DigitImage.texture = DigitFrames9[4];
        // Repeated every frame, so a change to cifp's inset at runtime carries over. Unlike in
        // Start, the inset x is copied here as well.
        Rect inset = DigitImage.pixelInset;
        inset.height = cifp.pixelInset.height;
        DigitImage.pixelInset = inset;
        inset = DigitImage.pixelInset;
        inset.width = cifp.pixelInset.width;
        DigitImage.pixelInset = inset;
        inset = DigitImage.pixelInset;
        inset.x = cifp.pixelInset.x;
        DigitImage.pixelInset = inset;
        // localScale is a Vector3 struct, handled by the same copy-and-write-back steps; only x
        // and y follow cifp, and z keeps its own value.
        Vector3 scale = DigitImage.transform.localScale;
        scale.x = cifp.transform.localScale.x;
        DigitImage.transform.localScale = scale;
        scale = DigitImage.transform.localScale;
        scale.y = cifp.transform.localScale.y;
        DigitImage.transform.localScale = scale;

        // Both offsets are subtracted from cifp's x, so a positive value puts the digit to its
        // left. The places with rast set use rastoanie2 and all others use rastoanie.
        if (!rast)
        {
            Vector3 pos = DigitImage.transform.position;
            pos.x = cifp.transform.position.x - rastoanie;
            DigitImage.transform.position = pos;
        }

        if (rast)
        {
            Vector3 pos = DigitImage.transform.position;
            pos.x = cifp.transform.position.x - rastoanie2;
            DigitImage.transform.position = pos;
        }
        // Spacing is read after it is used above, so a change on object "1" moves this digit one
        // frame later; on the first frame the inspector values apply.
        GameObject referenceDigit = GameObject.Find("1");
        Cifrip cifrip = (Cifrip) referenceDigit.GetComponent(typeof(Cifrip));
        rastoanie = cifrip.rastoanie;
        rastoanie2 = cifrip.rastoanie2;
    }
}
