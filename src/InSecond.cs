/*
 * Tracks income per second and offline earnings. At Start it rebuilds the Glob money from saved
 * values, adding InSeconTeh income for the seconds away, capped by how long the saved fuel lasted.
 * Each frame it adds InSeconTeh to the money once a second while Topliva has fuel. It also shows
 * the combined rate, including Slitok's MoneyinSecond, with a K, M or B suffix, and saves the
 * rates. Start needs the saved keys written by Topliva, Glob and this class to hold numbers.
 */
using UnityEngine;

public class InSecond : MonoBehaviour
{
	public GUIText IncomeLabel;
	public long InSecon;
	public long InSeconTeh=1;
	public int InSeconTouch;
	public string Text;
	public string Text2;
	public float timer;
	public void Update ()
	{
		timer-=Time.deltaTime;
		
		GameObject sl = GameObject.Find("Slitok");
		Slitok sli =(Slitok) sl.GetComponent(typeof(Slitok));	
		// The Slitok rate counts toward the shown total, but only InSeconTeh is added to money
		// here.
		InSeconTouch=(int)sli.MoneyinSecond;
		
		// The label uses the previous frame's Text and keeps at most five characters, so a rate of
		// 1234 shows as 1.234 K/S.
		if (Text.Length==1){IncomeLabel.text=Text+" "+Text2;}
		if (Text.Length==2){IncomeLabel.text=string.Empty+Text[0]+Text[1]+" "+Text2;}
		if (Text.Length==3){IncomeLabel.text=string.Empty+Text[0]+Text[1]+Text[2]+" "+Text2;}
		if (Text.Length==4){IncomeLabel.text=string.Empty+Text[0]+Text[1]+Text[2]+Text[3]+" "+Text2;}
		if (Text.Length>=5){IncomeLabel.text=string.Empty+Text[0]+Text[1]+Text[2]+Text[3]+Text[4]+" "+Text2;}
		
		
		GameObject go = GameObject.Find("Topliva");
		Topliva top =(Topliva) go.GetComponent(typeof(Topliva));
		
		GameObject gl = GameObject.Find("Main Camera");
		Glob glo =(Glob) gl.GetComponent(typeof(Glob));
		
		
		// With no fuel, the passive part drops out of the shown rate and stops being paid.
		if (top.Toplivo>0){InSecon=InSeconTouch+InSeconTeh;}
		if (top.Toplivo<=0){InSecon=InSeconTouch;}
		
		if ((top.Toplivo>0)&&(timer<=0))
		{
			glo.many=glo.many+InSeconTeh;
			timer=1;
		}
		
	
	    if (InSecon>=0){Text=InSecon.ToString();Text2="/S";}
		// InSecon is divided as a float, so 1500 gives 1.5 with K/S.
		if (InSecon>=Mathf.Pow(10,3)){Text=(InSecon/Mathf.Pow(10,3)).ToString();Text2="K/S";}
		if (InSecon>=Mathf.Pow(10,6)){Text=(InSecon/Mathf.Pow(10,6)).ToString();Text2="M/S";}
		if (InSecon>=Mathf.Pow(10,9)){Text=(InSecon/Mathf.Pow(10,9)).ToString();Text2="B/S";}
		if (InSecon>=Mathf.Pow(10,12)){Text=(InSecon/Mathf.Pow(10,12)).ToString();Text2="KB/S";}
		if (InSecon>=Mathf.Pow(10,15)){Text=(InSecon/Mathf.Pow(10,15)).ToString();Text2="MB/S";}
		if (InSecon>=Mathf.Pow(10,18)){Text=(InSecon/Mathf.Pow(10,18)).ToString();Text2="BB/S";}
		
		PlayerPrefs.SetString("InSecon",InSecon.ToString());
		PlayerPrefs.SetString("InSeconTeh",InSeconTeh.ToString());
	}
	public void Start ()
	{
		
		GameObject gl = GameObject.Find("Main Camera");
		Glob glo =(Glob) gl.GetComponent(typeof(Glob));
		
		// These reads rely on happening before Topliva's Update rewrites the same keys with this
		// session's values.
		long savedFuel=long.Parse(PlayerPrefs.GetString("Toplivo"));
		long savedBurn=long.Parse(PlayerPrefs.GetString("RashodTopliva"));
		long savedTime=long.Parse(PlayerPrefs.GetString("Time"));
		
		Debug.Log((System.DateTime.Now.Ticks/System.TimeSpan.TicksPerSecond)-savedTime);
		Debug.Log(PlayerPrefs.GetString("Many"));
		long secondsAway=(System.DateTime.Now.Ticks/System.TimeSpan.TicksPerSecond)-savedTime;
		long monyoffline=long.Parse(PlayerPrefs.GetString("Many"));
		long inscond=long.Parse(PlayerPrefs.GetString("InSeconTeh"));
		
		// If the fuel ran out while away, income counts only for the seconds it lasted. For
		// example, 500 fuel at 2 per second gives 250 seconds. If fuel equals burn times elapsed,
		// both formulas give the same money, so the first branch takes it.
		if (savedFuel<= (savedBurn * secondsAway)){glo.many=monyoffline+(inscond*(savedFuel/savedBurn));InSeconTeh=inscond;}
		// Fuel outlasted the time away, so every second counts: 100 seconds at InSeconTeh 3 adds
		// 300.
		if (savedFuel>(savedBurn*secondsAway)){glo.many=monyoffline+(inscond*(secondsAway));InSeconTeh=inscond;}
	
	}
}
