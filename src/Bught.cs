/*
 * Sets the button texture from Donate and holds the Animator's ON flag true while timer is
 * positive.
 */
using UnityEngine;

public class Bught : MonoBehaviour
{
	public GUITexture ButtonTexture;
	public Texture DonateTexture,NoDonateTexture;
	public bool Donate;
	public float timer;
	public void Update ()
	{
		if (Donate)
		ButtonTexture.texture= DonateTexture;
		if (!Donate)
		ButtonTexture.texture= NoDonateTexture;	
		Animator anim = (Animator) GetComponent("Animator");
		if (timer>=0)
		{
			timer-=Time.deltaTime;
			anim.SetBool("ON",true);
		}
		// A timer of exactly zero passes both checks; this later one wins, so ON ends false.
		if (timer<=0){
			anim.SetBool("ON",false);
		}
	}
}
