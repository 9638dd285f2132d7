/*
 * Runs a chain of gifts whose current step, PodarokID, is saved under "PodarokId" and picks a
 * money threshold, Nugnomoney, and a reward, Poluchil. When glob.many reaches the threshold, the
 * gift panel appears. Setting Zakr, as ButZakrit does, adds the reward to glob.Almazs and advances
 * the step. Once the step passes 10, "vklpodarki" is stored as "false", and that deactivates
 * GiftObject from then on.
 */
using UnityEngine;

[System.Serializable]
public class Podarok : MonoBehaviour
{
public GameObject GiftObject ;
	
public long Nugnomoney;
public int Poluchil;
public int PodarokID;
	
	public bool Activ;
public GUIText Polychill;
public GUIText Polychi;
public GUIText Nakopi;

	public GUITexture ZadniyFon;
	public GUITexture Fon;
	public GUITexture Knopka;
	public bool Zakr;

public Podarok ()
{
	Nugnomoney = 1000;
}

public virtual void Start () 
{
		if (PlayerPrefs.GetString ("vklpodarki") == "false")
			GiftObject.active = false;
			
			PodarokID = PlayerPrefs.GetInt("PodarokId");
}

public virtual void Update ()
{
	if (PlayerPrefs.GetString ("vklpodarki") == "false")
			GiftObject.active = false;
		
		// A stored step below 1 is reset to 1 before the current PodarokID is written back.
		if (PlayerPrefs.GetInt("PodarokId")< 1)
			{
			PlayerPrefs.SetInt("PodarokId",1);
			PodarokID = 1;
			}
			
			PlayerPrefs.SetInt("PodarokId",PodarokID);
	
		GameObject cameraObject = GameObject.Find("Main Camera");
		Glob glob = (Glob) cameraObject.GetComponent(typeof(Glob));
	
// The panel follows Activ as set on the previous frame, because Activ is recomputed only after
// this block, so visibility trails the balance by one frame.
if (Activ == true)
	{Polychill.active = true;
	Polychi.active = true;
	Nakopi.active = true;
	ZadniyFon.active= true;
	Fon.active= true;
	Knopka.active= true;}
	
if (Activ == false)
	{Polychill.active= false;
	Polychi.active= false;
	Nakopi.active= false;
	ZadniyFon.active= false;
	Fon.active= false;
	Knopka.active= false;}
	
	
	
if (glob.many >= Nugnomoney)
	Activ = true;
	
	if (glob.many < Nugnomoney)
		Activ = false;
		
	// Clearing Zakr here grants the reward once per close, and the table below applies the next
	// step's threshold in the same frame.
	if (Zakr == true){
		Zakr = false;
		glob.Almazs += Poluchil;
		PodarokID++;}
		
		Polychill.text=Poluchil.ToString();
	
	if (PodarokID == 1)
	{Nugnomoney = 1000;
		Poluchil = 10;
		Nakopi.text = "500K";
		Polychi.text = "20";}
	
	if (PodarokID == 2)
	{Nugnomoney = 500000;
		Poluchil = 20;
		Nakopi.text = "1M";
		Polychi.text = "30";}
		
			if (PodarokID == 3)
	{Nugnomoney = 1000000;
		Poluchil = 30;
		Nakopi.text = "500M";
		Polychi.text = "40";}
		
		if (PodarokID == 4)
	{Nugnomoney = 500000000;
		Poluchil = 40;
		Nakopi.text = "1B";
		Polychi.text = "50";}
		
			if (PodarokID == 5)
	{Nugnomoney = 1000000000;
		Poluchil = 50;
		Nakopi.text = "500B";
		Polychi.text = "60";}
		
				if (PodarokID == 6)
	{Nugnomoney = 500000000000;
		Poluchil = 60;
		Nakopi.text = "1KB";
		Polychi.text = "70";}
		
			if (PodarokID == 7)
	{Nugnomoney = 1000000000000;
		Poluchil = 70;
		Nakopi.text = "500KB";
		Polychi.text = "80";}
		
				if (PodarokID == 8)
	{Nugnomoney = 500000000000000;
		Poluchil = 80;
		Nakopi.text = "1MB";
		Polychi.text = "90";}
		
					if (PodarokID == 9)
	{Nugnomoney = 1000000000000000;
		Poluchil = 90;
		Nakopi.text = "500MB";
		Polychi.text = "100";}
		
					if (PodarokID == 10)
	{Nugnomoney = 500000000000000000;
		Poluchil = 100;
		Nakopi.text = "-";
		Polychi.text = "-";}
	
	if (PodarokID==11)
PlayerPrefs.SetString ("vklpodarki",   "false");


} 


}
