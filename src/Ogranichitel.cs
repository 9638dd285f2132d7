/*
 * Gives LimitedObject a coasting vertical drift and keeps its y inside a band. Vkladka.OnMouseUp
 * writes MouseRiznica as a per-frame step and MouseTimer as its lifetime. Each Update moves the
 * object by that step, shrinks the step toward zero and zeroes it when the timer ends. It then
 * clamps y so that verh is the lowest and niz the highest allowed value.
 */
using UnityEngine;

[System.Serializable]

public class Ogranichitel : MonoBehaviour
{
	public GameObject LimitedObject;
	public float verh;
	public float niz;
	public bool IsClamped;
	public bool vact;
	public bool nact;
	public float MouseRiznica;
	public float MouseTimer;
	
	public void Update ()
	{
		if (MouseRiznica>0||!(MouseRiznica>=0)) 
		{
		// The drift applies only while y lies strictly between verh and niz. At an edge the step
		// is ignored and the clamp below holds the object.
		if (!(LimitedObject.transform.position.y >= niz)) 
		{
				if (!(LimitedObject.transform.position.y <= verh)) 
				{
		
				float newY = LimitedObject.transform.position.y + MouseRiznica;
				Vector3 position = LimitedObject.transform.position;
				position.y = newY;
				LimitedObject.transform.position = position;
				}
		}
		}
		if (MouseRiznica>0||!(MouseRiznica>=0)) 
			{
			// At 60 fps deltaTime/90 is about 0.000185, so a step of 0.01 fades out in about 54
			// frames unless MouseTimer ends first.
			if (!(MouseRiznica<=0)) MouseRiznica-=Time.deltaTime/90;
			if (!(MouseRiznica>=0)) MouseRiznica+=Time.deltaTime/90;
			MouseTimer-=Time.deltaTime;
			if (!(MouseTimer>0))  MouseRiznica=0;
			
		}

		if (!(LimitedObject.transform.position.y >= verh)) 
				{
		
				float newY = verh;
				Vector3 position = LimitedObject.transform.position;
				position.y = newY;
				LimitedObject.transform.position = position;
				}
		if (!(LimitedObject.transform.position.y <= niz)) 
				{
			
				float newY = niz;
				Vector3 position = LimitedObject.transform.position;
				position.y = newY;
				LimitedObject.transform.position = position;
				}
	}
}
