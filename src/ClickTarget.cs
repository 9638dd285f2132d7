/*
 * Treats each click as a tap: it adds Slitok's per-tap amount to glob.many, counts the tap toward
 * Slitok's speed, picks a random picture and plays the press animation and sound. Update then
 * shows that picture unless Texturon forces Texture4.
 */
using UnityEngine;

[System.Serializable]
public class ClickTarget : MonoBehaviour
{
public GUITexture Image;
public Animator anim;
	
public Texture Texture1;
public Texture Texture2;
public Texture Texture3;
public Texture Texture4;
public int Textu;
public bool Texturon;
	
	public AudioClip zvuk;
public float volume;	
public virtual void OnMouseDown ()
	{		
		GameObject cameraObject = GameObject.Find("Main Camera");
		Glob glob = (Glob) cameraObject.GetComponent(typeof(Glob));
		
		GameObject slitokObject = GameObject.Find("Slitok");
		Slitok slitok = (Slitok) slitokObject.GetComponent(typeof(Slitok));
		
		glob.many = glob.many + slitok.MoneyinTouch;
		 anim = (Animator)GetComponent("Animator"); // т.е. привязка компонента Animator к объекту GameObject в переменную anim
		// Random.Range with ints excludes the upper bound, so Textu is 1, 2 or 3, which matches
		// the three textures Update can pick.
		Textu= Random.Range(1,4);
		slitok.Touchev += 1;
		
		anim.SetBool("Anim",true);
		this.audio.PlayOneShot(zvuk, volume);
	}
	
	public virtual void OnMouseUp ()
	{
		anim.SetBool("Anim",false);
	}
	
	public virtual void Update ()
	{
		
		if (Texturon == true)
			Image.texture = Texture4;
		
		if (Texturon == false && Textu == 1) 
			Image.texture = Texture1;
			
			if (Texturon == false && Textu == 2)   
				Image.texture = Texture2;
				
				if (Texturon == false && Textu == 3) 
					Image.texture = Texture3;
	}
}
