/*
 * Runs a recurring tax on a countdown, timedo, that is saved between sessions; when it runs out, a
 * panel shows a charge of prosents percent of glob.many. Setting zaplatil deducts the charge,
 * while setting otmaz skips it. Either way a new random countdown and percentage are drawn, and
 * the panel hides again because timedo is positive. Start needs the "Time" key to hold a whole
 * number, or long.Parse throws.
 */
using UnityEngine;

[System.Serializable]
public class Nalog : MonoBehaviour
{
	public float timedo;
	public bool zaplatil;
	public bool otmaz;
	public long moneysnim;
	public int prosents;
	public int randomax;
	public int randomin;
	public int randomaxproc;
	public int randominproc;
	
	public GameObject Fon;
	public GameObject PAY;
	public GameObject PayOff;
	public GameObject Crihka;
	public GUIText cnimet;
	public GUIText procenti ;
	
	public string Saveiach;
	public string Saveprosent;
	
	
	
	public virtual void Start () 
	{
		if (PlayerPrefs.GetInt (Saveprosent) > 0)
			prosents = PlayerPrefs.GetInt (Saveprosent);
				
				// curTime is the number of seconds since the saved "Time" stamp, and the stored
				// remainder is reduced by it: 300 saved with 120 elapsed leaves 180, and anything
				// at or past zero becomes 0.
				long savedTime = long.Parse(PlayerPrefs.GetString("Time"));
				long curTime = System.DateTime.Now.Ticks / System.TimeSpan.TicksPerSecond - savedTime;
				
				if (PlayerPrefs.GetFloat(Saveiach) > curTime)
				timedo = PlayerPrefs.GetFloat(Saveiach)- curTime;
					if  (PlayerPrefs.GetFloat(Saveiach) <= curTime)
					timedo = 0;
				
	}
	public virtual void Update ()
	{
	
	GameObject cameraObject = GameObject.Find("Main Camera");
		Glob glob = (Glob) cameraObject.GetComponent(typeof(Glob));
		
	if (timedo > 0)
			timedo -= Time.deltaTime;
		
		// glob.many / 100 is integer division when many is a long, so the tax is prosents percent
		// of whole hundreds: a balance of 12,345 at 5 percent gives 123 * 5 = 615.
		moneysnim = (long)(Mathf.Round(glob.many / 100) * prosents);
		
		// Saving on every frame keeps the remaining time and percentage current if the app closes.
		PlayerPrefs.SetFloat(Saveiach,timedo);
		PlayerPrefs.SetInt(Saveprosent,prosents);
// Отключение менюшек.

	if (timedo > 0) // Убираем меню для налога
		{
			Fon.active= false; 
			PAY.active= false;
			PayOff.active= false;
			cnimet.active= false;
			procenti.active= false;
			Crihka.active= false;
		}
	
	
	if (timedo <= 0) // Показываем менюшки для налога
		{
			Fon.active= true; 
			PAY.active= true;
			PayOff.active= true;
			cnimet.active= true;
			procenti.active= true;
			Crihka.active= true;
			
			procenti.text = "-"+prosents;
			
			
	///// Русоватые сменные буквы: K,M,B,KB,MB и BB.
			if (moneysnim >= 0) 
				{
				// The thresholds are tested from smallest to largest, so the last one that passes
				// wins: 2,500,000 gives Zapl as the float quotient "2.5" with suffix "M".
				Zapl = moneysnim.ToString();
				Zaplkmb =string.Empty;
				}
	// K.
				if (moneysnim >= Mathf.Pow(10,3))
				{
				Zapl = (moneysnim / Mathf.Pow(10,3)).ToString();
				Zaplkmb = "K";
				}
	// M.
				if (moneysnim >= Mathf.Pow(10,6))
				{
				Zapl = (moneysnim / Mathf.Pow(10,6)).ToString();
				Zaplkmb = "M";
				}
	// B.
				if (moneysnim >= Mathf.Pow(10,9))
				{
				Zapl = (moneysnim / Mathf.Pow(10,9)).ToString();
				Zaplkmb = "B";
				}
    // KB.
				if (moneysnim >= Mathf.Pow(10,12))
				{
				Zapl = (moneysnim / Mathf.Pow(10,12)).ToString();
				Zaplkmb = "KB";
				}
				// MB.
				if (moneysnim >= Mathf.Pow(10,15))
				{
				Zapl = (moneysnim / Mathf.Pow(10,15)).ToString();
				Zaplkmb = "MB";
				}
				// BB.
				if (moneysnim >= Mathf.Pow(10,18))
				{
				Zapl = (moneysnim / Mathf.Pow(10,18)).ToString();
				Zaplkmb = "BB";
				}		
									
			// Only the first six characters of Zapl are shown, which trims long float quotients;
			// 1.234567 is displayed as 1.2345 plus the suffix.
			if (Zapl.Length == 1)			
			cnimet.text = string.Empty+Zapl[0]+Zaplkmb;
			
			if (Zapl.Length == 2)			
			cnimet.text = string.Empty+Zapl[0]+Zapl[1]+Zaplkmb;
			
			if (Zapl.Length == 3)			
			cnimet.text = string.Empty+Zapl[0]+Zapl[1]+Zapl[2]+Zaplkmb;
			
			
			if (Zapl.Length == 4)			
			cnimet.text = string.Empty+Zapl[0]+Zapl[1]+Zapl[2]+Zapl[3]+Zaplkmb;
			
			if (Zapl.Length == 5)			
			cnimet.text = string.Empty+Zapl[0]+Zapl[1]+Zapl[2]+Zapl[3]+Zapl[4]+Zaplkmb;
			
			if (Zapl.Length >= 6)			
			cnimet.text = string.Empty+Zapl[0]+Zapl[1]+Zapl[2]+Zapl[3]+Zapl[4]+Zapl[5]+Zaplkmb;
		}
	// для функций таймера.
	if (zaplatil && otmaz == false)
		{
		glob.many = glob.many - moneysnim;
			timedo = Random.Range(randomin ,randomax);
			prosents = Random.Range(randominproc,randomaxproc);
			zaplatil = false;
		}
	
	if  (otmaz == true) 
		{
			timedo = Random.Range(randomin,randomax);
			prosents = Random.Range(randominproc,randomaxproc);
			otmaz = false;
		}
	
	}
	
	
					public string Zapl;
					public string Zaplkmb;

}
