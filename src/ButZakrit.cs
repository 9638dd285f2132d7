/*
 * Works as a press-and-release button: pressing sets the Animator's "but" flag, and releasing
 * clears it, then either sets Zakr on Pod's Podarok or deactivates Pod, depending on SafeZakr.
 */
using UnityEngine;

[System.Serializable]
public class ButZakrit : MonoBehaviour
{
 public virtual void OnMouseDown ()
	{
		Animator anim = (Animator)GetComponent("Animator"); // т.е. привязка компонента Animator к объекту GameObject в переменную anim
        anim.SetBool("but",true);
	}
	public virtual void OnMouseUp ()
	{
		Animator anim = (Animator)GetComponent("Animator");
        anim.SetBool("but",false);
		if (SafeZakr == false)
		{Podarok mane = (Podarok)Pod.GetComponent(typeof(Podarok));
			mane.Zakr = true;}
		
		if (SafeZakr == true)
		Pod.active = false;
		
	}
	public GameObject Pod;
	
	public bool SafeZakr;
}
