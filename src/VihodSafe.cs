/*
 * A click clears the "Vhod" flag on Sofe's Animator, the flag that Safe's OnMouseDown sets.
 */
using UnityEngine;

[System.Serializable]
public class VihodSafe : MonoBehaviour
{
public GameObject Sofe;
public virtual void Start ()
{
	
}

public virtual void OnMouseDown ()
	{
			Animator anim = (Animator)Sofe.GetComponent("Animator");
        anim.SetBool("Vhod",false);
	}
}
