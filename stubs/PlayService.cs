// Stand-in for the Play games service plug-in, a sign-in service that is not in the project. Placed
// beside JSUseExample on the same object, it answers ConnectToPlaySertivce by sending PlayerConnectd
// back to that object: there is no account to sign in to here.
using UnityEngine;

public class PlayService : MonoBehaviour
{
	public void ConnectToPlaySertivce ()
	{
		gameObject.SendMessage("PlayerConnectd");
	}
}
