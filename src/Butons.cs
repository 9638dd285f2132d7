/*
 * Pressing clears the UP animation flag. Releasing sets it again, then quits the application,
 * hides the panel and background, or shows the panel, depending on which flags are set.
 */
using UnityEngine;

public class Butons : MonoBehaviour
{
	public bool Yes,HidePanel;
	public GameObject Background;
	public bool ShowPanelOnUp;
	public Animator anim;
	public Animator anim2;
	// Use this for initialization
	public void Start ()
	{
	}
	
	// Update is called once per frame
	public void Update ()
	{
	}
	
	public void OnMouseDown ()
	{
		anim.SetBool("UP",false);
	}
	
	public void OnMouseUp ()
	{
		
		anim.SetBool("UP",true);
		if (Yes){
		Application.Quit();}
		if (HidePanel)
		{anim2.SetBool("Vkl",false);Background.active=false;}
		
		
		
		
		// This runs after HidePanel, so with both flags set the panel's Vkl ends true.
		if (ShowPanelOnUp)
		{anim2.SetBool("Vkl",true);}
		
	}
}
