/*
 * Only a YES button acts: pressing shows PressedTexture and releasing quits the application.
 */
using UnityEngine;

public class QuitButton : MonoBehaviour
{
	public bool YES;
	public bool NO;
	public GUITexture ButtonTexture;
	public Texture PressedTexture;
	public Texture IdleTexture;
	public void OnMouseUp ()
	{
		
		if (YES)
			Application.Quit();
		
	}
	public void OnMouseDown ()
	{
		if (YES)
			ButtonTexture.texture = PressedTexture;
		
	}
}
