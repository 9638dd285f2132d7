/*
 * Every frame, hides Nalog once the saved "Store_Vkladka_1_LVL" value reaches 1, and hides Remo in
 * the same way for "Store_Vkladka_2_LVL".
 */
using UnityEngine;

[System.Serializable]
public class OtklNalogiremont : MonoBehaviour
{
 public GameObject Nalog;
public GameObject Remo;
	public virtual void Update ()
	{
		
		if (PlayerPrefs.GetInt ("Store_Vkladka_1_LVL")>= 1)
		this.Nalog.active = false;
		
		if (PlayerPrefs.GetInt ("Store_Vkladka_2_LVL")>= 1)
		Remo.active = false;
		
	}
}
