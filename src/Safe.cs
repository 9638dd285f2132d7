/*
 * Turns each 999999999999999999 of glob.many into one Scolko unit, saves the count as a string
 * under "SkolkoSafe" and displays it. The "SafeVkl" animation is on only while tap speed is below
 * 4 and Menuhi is inactive. Once the saved "Many" value reaches 1000000000, "sostsafa" is set, a
 * notification is shown once, and the icon stays enabled from then on.
 */
using UnityEngine;

[System.Serializable]
public class Safe : MonoBehaviour
{
public GameObject Sofe;

public virtual void Start ()
{
	// The "SkolkoSafe" key must hold a whole number here, or long.Parse throws.
	Scolko = long.Parse(PlayerPrefs.GetString("SkolkoSafe"));
}

public virtual void Update ()
{
	GameObject cameraObject = GameObject.Find("Main Camera");
		Glob glob = (Glob) cameraObject.GetComponent(typeof(Glob));
	
	GameObject slitokObject = GameObject.Find("Slitok");
		Slitok slitok = (Slitok) slitokObject.GetComponent(typeof(Slitok));
	
		Animator anim = (Animator)Sofe.GetComponent("Animator");
	
		PlayerPrefs.SetString ("SkolkoSafe",Scolko.ToString ());
	
		Textscolko.text= Scolko.ToString();
	
	if (Scolko > 0)
			Icon.texture = TextursIcon;
	
	if (slitok.TouchSpeed >= 4 || Menuhi.active) // Костыли!
			anim.SetBool("SafeVkl",false);
	
			if  (slitok.TouchSpeed < 4 && Menuhi.active == false)
				anim.SetBool("SafeVkl",true);
	
	
	// Only one unit moves per frame, so a larger balance is drained over several frames.
	if  (glob.many >= 999999999999999999) // Заполнение количеством.
			{
				glob.many -= 999999999999999999;
				 Scolko ++;
			}
	
	//  Иконка пр определённом считании.
	
	if (long.Parse(PlayerPrefs.GetString("Many"))  >= 1000000000 && PlayerPrefs.GetInt("sostsafa") == 0)
		{
			PlayerPrefs.SetInt("sostsafa",1);
			Yvedomlenie.active = true;
		}
		
	if(PlayerPrefs.GetInt("sostsafa") == 0)
					Icon.enabled = false;
					
	 if (PlayerPrefs.GetInt("sostsafa") > 0)
					Icon.enabled = true;
}

// Подсчёт.

public GUITexture Icon;
public GUIText Textscolko;
public long Scolko;
public Texture TextursIcon;

public GameObject Menuhi;
public GameObject Yvedomlenie;

	public virtual void OnMouseDown ()
	{
		Animator anim = (Animator)Sofe.GetComponent("Animator");
        anim.SetBool("Vhod",true);
	}
}
