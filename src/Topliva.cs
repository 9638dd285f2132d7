/*
 * Burns RashodTopliva fuel once per second and shows the amount with an L, K or M suffix. Each
 * frame it saves the fuel, the burn rate and the current time in whole seconds. At Start it
 * subtracts the fuel burned since that saved time, stopping at zero. It also stores hvatit and
 * shows it on notifikat.
 */
using UnityEngine;

public class Topliva : MonoBehaviour
{
	public long Toplivo;
	public long RashodTopliva;
	public float timer;
	public long Data;
	public GUIText Top;
	public int Text1;
	public string Text2;
	public GUIText notifikat;
	public long hvatit;
	// Use this for initialization
	public Topliva ()
	{
		
		Toplivo=1000;//начальное топливо
		
		RashodTopliva=1;//расход топлива в сек
	}
	
	public void Update ()
	{
		
	
	
		// This is the seconds of fuel left at the current burn rate; for example, 1000 fuel at 1
		// per second gives 1000.
		PlayerPrefs.SetInt("hvatit",(int)(Toplivo/RashodTopliva));
		timer-=Time.deltaTime;
		if (timer<=0)
		{
			Toplivo=Toplivo-RashodTopliva; // Начало расхода топлива
			timer=1;
		}
		// Clamped after the subtraction, so fuel never shows or saves below zero.
		if (Toplivo<=0){Toplivo=0;}
		
		Data=(System.DateTime.Now.Ticks/System.TimeSpan.TicksPerSecond);
		
		// Shows the previous frame's Text1 and Text2, which are recomputed below.
		Top.text=Text1+" "+Text2;
		
		
		
		if (Toplivo>=0){Text1=(int)Toplivo;Text2="L";}
		// Text1 is an int, so 1999 shows as 1 K.
		if (Toplivo>=1000){Text1=(int)(Toplivo/1000);Text2="K";}
		if (Toplivo>=Mathf.Pow(10,6)){Text1=(int)(Toplivo/Mathf.Pow(10,6));Text2="M";}
		if (Toplivo>=Mathf.Pow(10,9)){Text1=(int)(Toplivo/Mathf.Pow(10,9));Text2="B";}
		if (Toplivo>=Mathf.Pow(10,12)){Text1=(int)(Toplivo/Mathf.Pow(10,12));Text2="KB";}
		if (Toplivo>=Mathf.Pow(10,15)){Text1=(int)(Toplivo/Mathf.Pow(10,15));Text2="MB";}
		if (Toplivo>=Mathf.Pow(10,18)){Text1=(int)(Toplivo/Mathf.Pow(10,18));Text2="BB";}
		
		
		PlayerPrefs.SetString("Time",Data.ToString());
		PlayerPrefs.SetString("RashodTopliva",RashodTopliva.ToString());
		PlayerPrefs.SetString("Toplivo",Toplivo.ToString());
		
		notifikat.text=PlayerPrefs.GetInt("hvatit").ToString();
	}
	public void Start ()
	{
		//offline progres 
		
		long savedFuel=long.Parse(PlayerPrefs.GetString("Toplivo"));
		long savedBurn=long.Parse(PlayerPrefs.GetString("RashodTopliva"));
		long savedTime=long.Parse(PlayerPrefs.GetString("Time"));
		
		long secondsAway=((System.DateTime.Now.Ticks/System.TimeSpan.TicksPerSecond)-savedTime);
		// For example, 1000 fuel at 1 per second after 300 seconds away leaves 700; if the fuel
		// would have run out, it is set to 0.
		if (savedFuel>(savedBurn*secondsAway)){Toplivo=savedFuel-(savedBurn*secondsAway);RashodTopliva=savedBurn;}
		if (savedFuel<=(savedBurn*secondsAway)){Toplivo=0;RashodTopliva=savedBurn;}
	}
}
