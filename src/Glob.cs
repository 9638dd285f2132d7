/*
 * Saves many and Almazs to PlayerPrefs every frame and loads Almazs at Start. It also applies the
 * saved Volume setting to the audio listener and its icon, and adds any pending buyrubins.
 */
using UnityEngine;

public class Glob : MonoBehaviour
{
	public long many;
	public GUITexture VolumeTexture;
	public Texture[] VolumeTexturs;
	public int Almazs;
	public Glob ()
	{
		many=1;
		Almazs=10;
	}
	
	public void Start ()
	{
		
		Almazs=(int)long.Parse(PlayerPrefs.GetString("Almazs"));//загрузка
	}
	public void Update ()
	{
		
		
		if (PlayerPrefs.GetString("Volume")=="true"){
			VolumeTexture.texture=VolumeTexturs[0];
			AudioListener.pause=false;
		}
		if (PlayerPrefs.GetString("Volume")=="false"){
			VolumeTexture.texture=VolumeTexturs[1];
			AudioListener.pause=true;
		}
		
		PlayerPrefs.SetString("Almazs",Almazs.ToString()); //Сохранение
		PlayerPrefs.SetString("Many",many.ToString()); //Сохранение
		
		// The pending amount is reset after it is added, so it counts only once.
		if (PlayerPrefs.GetInt("buyrubins")>0)	
		{
		Almazs+=PlayerPrefs.GetInt("buyrubins");
		PlayerPrefs.SetInt("buyrubins",0);
		}
	}
}
