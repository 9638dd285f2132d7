using UnityEngine;

/// <summary>
/// The static exit flag switches the screen between the exit button and a menu of three textures
/// and two colliders. Releasing the button while clik is set hides it and raises exit. While exit
/// is true, Update shows the menu and blocks further clicks; while it is false, Update shows the
/// button and hides the menu.
/// </summary>
public class EXIT : MonoBehaviour
{
	/// <summary>
	/// Static, so every EXIT instance reads and writes the same value.
	/// </summary>
	public static bool exit;
	public bool clik;
	public GUITexture ExitButtonTexture;
	public Texture HoverTexture;
	public Texture PressedTexture;
	public GUITexture MenuTextureOne;
	public GUITexture MenuTextureTwo;
	public GUITexture MenuTextureThree;
	public BoxCollider2D MenuColliderOne;
	public BoxCollider2D MenuColliderTwo;
	public void OnMouseDown ()
	{
		if (clik)
		ExitButtonTexture.texture = PressedTexture;
	}
	
	public void OnMouseUp ()
	{
		
		if (clik){
		ExitButtonTexture.enabled = false;
		exit = true;
	
	Debug.Log ("Go to EXIT Menu");
		
		}
	}
	
	public void Update ()
	{
		if (exit)
			clik = false;
		if (!exit){
			clik = true;
		ExitButtonTexture.enabled = true;
		}
		
		if (exit){
			MenuTextureOne.enabled = true;
			MenuTextureTwo.enabled = true;
			MenuTextureThree.enabled = true;
			MenuColliderOne.enabled = true;
		MenuColliderTwo.enabled = true;
		}
	if (!exit){
			MenuTextureOne.enabled = false;
			MenuTextureTwo.enabled = false;
			MenuTextureThree.enabled = false;
				MenuColliderOne.enabled = false;
		MenuColliderTwo.enabled = false;
		}
	}
}
