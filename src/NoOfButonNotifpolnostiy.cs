/*
 * Every frame, keeps ButonsNotv active while any of the four menus is active and inactive when
 * none is.
 */
using UnityEngine;

[System.Serializable]
public class NoOfButonNotifpolnostiy : MonoBehaviour
{
 public GameObject ButonsNotv;
public GameObject menu1;
public GameObject menu2;
public GameObject menu3;
public GameObject menu4;
	public virtual void Start ()
	{
	}
	public virtual void Update ()
	{
		
		if (menu1.active || menu2.active || menu3.active || menu4.active)
		ButonsNotv.active = true;
		
		if (menu1.active == false && menu2.active == false && menu3.active == false && menu4.active == false)
		ButonsNotv.active = false;
	}
}
