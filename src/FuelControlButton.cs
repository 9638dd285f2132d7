/*
 * One component per fuel-screen button; BUY, Plus, Minus or Cancel selects its role. Pressing sets
 * the button's Animator state to 1 and plays a click. Releasing sets the state to 2 and either
 * changes prosent or raises the BUY or Cancel flag on the Fuelper component of the Main Camera.
 * Release also starts a 0.2-second timer, after which Update returns the state to 0. While the
 * button is held, Plus and Minus change prosent by 0.01 every frame.
 */
using UnityEngine;

public class FuelControlButton : MonoBehaviour
{
	public bool BUY;
	public bool Plus;
	public bool Minus;
	public bool Cancel;
	public GameObject FuelButtonObject;
	public float timer;
	public bool klac;
	public AudioClip ClickSound;
	public float volume;
	public AudioClip PurchaseSound;
	public float volumepokupki;
	
	
	public void Update ()
	{
		GameObject gl = GameObject.Find("Main Camera");
		Fuelper fu =(Fuelper) gl.GetComponent(typeof(Fuelper));
		
		Animator anim=(Animator) FuelButtonObject.GetComponent("Animator");
		
			if (timer>0)
			{timer-=Time.deltaTime;}	
			
			// The state resets only once the button is up and the timer has run out, so state 2
			// shows for about 0.2 seconds.
			if ((klac==false)&&(timer<=0))
			{
				if (BUY)
				{anim.SetInteger("BUY",0);}
				if (Cancel)
				{anim.SetInteger("C",0);}
				if (Plus)
				{anim.SetInteger("Plus",0);}
				if (Minus)
				{anim.SetInteger("Minus",0);}
			}
				
			if ((klac)&&(Plus))
			{
				fu.prosent=fu.prosent+0.01f;
			}
			if ((klac)&&(Minus))
			{
				fu.prosent=fu.prosent-0.01f;
			}
	}
	
	public void OnMouseDown ()
	{
		klac=true;
		Animator anim=(Animator) FuelButtonObject.GetComponent("Animator");
		if (BUY)
			{anim.SetInteger("BUY",1);}
		if (Cancel)
			{anim.SetInteger("C",1);}
		if (Plus)
			{anim.SetInteger("Plus",1);}
		if (Minus)
			{anim.SetInteger("Minus",1);}
		
		gameObject.audio.PlayOneShot(ClickSound,volume);
		
	}
	
	public void OnMouseUp ()
	{
		klac=false;
		GameObject gl = GameObject.Find("Main Camera");
		Fuelper fu =(Fuelper) gl.GetComponent(typeof(Fuelper));
		
		Animator anim=(Animator) FuelButtonObject.GetComponent("Animator");
		if (BUY)
		{anim.SetInteger("BUY",2);fu.BUY=true;
			gameObject.audio.PlayOneShot(PurchaseSound,volumepokupki);
		}
		if (Cancel)
			{anim.SetInteger("C",2);fu.Cancel=true;}
		if (Plus)
			{anim.SetInteger("Plus",2);
			// Release adds a step of its own on top of those made each frame while the button was
			// held.
			fu.prosent=fu.prosent+0.01f;}
		if (Minus)
		{anim.SetInteger("Minus",2);
			fu.prosent=fu.prosent-0.01f;}
		
		
		timer=0.2f;
	}
}
