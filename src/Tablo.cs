using UnityEngine;

/// <summary>
/// Money indicator. Counts the decimal digits of Glob.many every frame for Cifri and Cifrip.
/// </summary>
public class Tablo : MonoBehaviour
{
	public int cifirs;
	public void Update ()
	{
		GameObject gl = GameObject.Find("Main Camera");
		Glob glo =(Glob) gl.GetComponent(typeof(Glob));
		
		cifirs=glo.many.ToString().Length;
	}
}
