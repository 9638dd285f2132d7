/*
 * Measures tapping speed and derives income from it: ClickTarget adds to Touchev on each tap, and
 * every second Update moves that count into TouchSpeed and resets it. MoneyinSecond is
 * MoneyinTouch times TouchSpeed, and MoneyinTouch is saved under "OnClik". Speed also switches the
 * Mag animation and drives a colour drift on obj that OverlayImage copies.
 */
using UnityEngine;

[System.Serializable]
public class Slitok : MonoBehaviour
{
 public GUITexture obj;
 public GUITexture OverlayImage;
public float TouchSpeed;
public float timer ;
public int Touchev;
public long MoneyinTouch;
public long MoneyinSecond;

public GameObject Mag;
public GUIText Intexs;
public float colorr;
public float colorb;

public Slitok () {
	timer = 1;
	MoneyinTouch = 1;
	}
public virtual void Update ()
{
	Animator anim = (Animator)Mag.GetComponent("Animator");
	// Анимация для Магазина
	  
				if (TouchSpeed >= 4)
					anim.SetBool("OnOf",false);

				if (TouchSpeed < 4)
					anim.SetBool("OnOf",true);
					
		PlayerPrefs.SetString ("OnClik",MoneyinTouch.ToString ());
		
		
		
		MoneyinSecond = (long)(MoneyinTouch * TouchSpeed);
		
		timer -= Time.deltaTime;
		
		// Resetting timer to 1 rather than adding to it drops any overshoot, so each window starts
		// fresh after the frame that crosses zero.
		if (timer == 0 || timer < 0)
			{
				TouchSpeed = Touchev;
				Touchev = 0;
				timer = 1;
			}
			
			
		float colorre = obj.color.r;
		
		Color fat = OverlayImage.color;
		fat.r=colorre;
		OverlayImage.color=fat;
			
		
		
		float colorbe = obj.color.b;
		
		Color slit = OverlayImage.color;
		slit.b=colorbe;
		OverlayImage.color=slit;
			
		
		float colorge = obj.color.g;
		
		Color fit = OverlayImage.color;
		fit.g=colorge;
		OverlayImage.color=fit;
			
		
		
		// The targets follow speed: at 6 taps per second, colorb is 0.81 - 0.5 = 0.31 and colorr
		// is about 0.43, and obj's blue and red then move 0.005 per frame toward them.
		colorb = 0.81f- (TouchSpeed /12) ;
		colorr = 0+(TouchSpeed /14);
		
		Color textColor = Intexs.color;
		textColor.g = (obj.color.b / 1.5f);
		Intexs.color=textColor;
		
		if (!(colorb >= obj.color.b))
			{float coloer = obj.color.b - 0.005f;
			Color boya = obj.color;
				boya.b=coloer;
				obj.color=boya;}
			
			
			
		if (!(colorb <= obj.color.b))
			{float coloer = obj.color.b + 0.005f;
			Color boya = obj.color;
				boya.b=coloer;
				obj.color=boya;}
				
				
				
		if (!(colorr >= obj.color.r))
			{float coloerp = obj.color.r - 0.005f;
			Color boyap = obj.color;
				boyap.r=coloerp;
				obj.color=boyap;}
				
				
				
		if (!(colorr <= obj.color.r))
			{float coloerp = obj.color.r + 0.005f;
			Color boyap = obj.color;
				boyap.r=coloerp;
				obj.color=boyap;}
				
}
///////////////////////
public virtual void Start ()
{
	MoneyinTouch = long.Parse(PlayerPrefs.GetString("OnClik"));
}

}
