using UnityEngine;

/// <summary>
/// Holds money and diamonds, saves them, and applies the sound setting every frame.
/// </summary>
public class Glob : MonoBehaviour
{
	public long many;
	public GUITexture VolumeTexture;
	public Texture[] VolumeTexturs;
	public int DiamondCount;
	public object UnusedPayload;
	public Glob ()
	{
		many=1;
		DiamondCount=10;
	}
	
	public void Start ()
	{
		
		DiamondCount=(int)long.Parse(PlayerPrefs.GetString("Almazs"));//загрузка
	}
	public void Update ()
	{
		
		
		// Only "true" or "false" change the sound state; any other value leaves it as it is.
		if (PlayerPrefs.GetString("Volume")=="true"){
			VolumeTexture.texture=VolumeTexturs[0];
			AudioListener.pause=false;
		}
		if (PlayerPrefs.GetString("Volume")=="false"){
			VolumeTexture.texture=VolumeTexturs[1];
			AudioListener.pause=true;
		}
		
		PlayerPrefs.SetString("Almazs",DiamondCount.ToString()); //Сохранение
		PlayerPrefs.SetString("Many",many.ToString()); //Сохранение
		
		// buyrubins is a hand-off through prefs. It is added once and then reset to 0. The new
		// total is saved on the next frame.
		if (PlayerPrefs.GetInt("buyrubins")>0)	
		{
		DiamondCount+=PlayerPrefs.GetInt("buyrubins");
		PlayerPrefs.SetInt("buyrubins",0);
		}
	}
}
