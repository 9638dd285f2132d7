/*
 * Shows a Click button that sends ConnectToPlaySertivce to this object's components, and logs when
 * PlayerConnectd or PlayerDisconected is called.
 */
using UnityEngine;

public class JSUseExample : MonoBehaviour
{
	// Use this for initialization
	public void  Start ()
	{
	}
	
	public void  OnGUI ()
	{
		
		if (GUI.Button(new Rect(10, 70, 200, 70), "Click"))
			gameObject.SendMessage("ConnectToPlaySertivce");
	}
	
	public void  PlayerConnectd ()
	{
		Debug.Log("Player Connected Event received");
	}
	
	public void  PlayerDisconected ()
	{
		Debug.Log("Player Disconected Event received");
	}
}
