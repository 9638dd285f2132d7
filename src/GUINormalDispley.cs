/*
 * Draws an empty styled GUI button placed and sized as fractions of the screen, also in edit mode.
 * Each field is a divisor, so a value of 4 means a quarter.
 */
using UnityEngine;

[ExecuteInEditMode]
public class GUINormalDispley : MonoBehaviour
{
	private float screenW;
	public float XDivisor;
	private float screenH;
	public float posy;
	public float widt;
	public float heigh;
	public GUIStyle Sken;
	public void Update ()
	{
		screenW = Screen.width;
		screenH = Screen.height;
		
	}
	
	public void OnGUI ()
	{
		GUI.Button(new Rect(screenW / XDivisor, screenH / posy, screenW / widt, screenH / heigh),  string.Empty, Sken);
		
	}
}
