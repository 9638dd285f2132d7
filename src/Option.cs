/*
 * Works as an options button drawn by Icon: pressing shows the pressed texture, and releasing
 * hides the icon and sets the shared static Options flag. While Options stays true, Update blocks
 * clicks; when it becomes false, the icon is shown again.
 */
using UnityEngine;

[System.Serializable]
public class Option : MonoBehaviour
{
	public bool clik;
	public GUITexture Icon;
	public Texture IdleTexture;
	public Texture PressedTexture;
	public static bool Options;
	public virtual void OnMouseDown ()
	{
		if (clik == true)
			{
		Icon.texture = PressedTexture;
		Debug.Log("1");
			}
	}
	
	public virtual void OnMouseUp ()
	{
			if (clik == true)
				{
		Icon.enabled = false;
		Icon.texture = IdleTexture;
		Options = true;
		
		Debug.Log("Yes");
				}

	}
	
	public virtual void Update ()
	{
		
		if (Options == true)
		clik = false;
		
		if (Options == false)
			{
				clik=true;
				Icon.enabled = true;
			}
		
		}

}
