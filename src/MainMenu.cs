/*
 * Acts as one main-menu button whose flags choose what happens on release: load LevelName, switch
 * from camera1 to camera2 and show the quality panel, or quit. Press and release each play their
 * own clip. OnGUI draws the panel only while OptionsGUI is set.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent (typeof (AudioSource))]
[System.Serializable]

public class MainMenu : MonoBehaviour {

	public AudioClip TouchIn;
	public AudioClip TouchOut;
	
	public string LevelName;
	
	public bool is_NewGame;
	public bool is_Options;
	public bool OptionsGUI;
	public bool is_Exit;
	public GameObject camera1;
	public GameObject camera2;
	
	void Start () {

		// Only camera1 is active at start. The Options action swaps the cameras and BACK swaps
		// them back.
		camera2.active=false;
		
	}
	
	void OnMouseDown () {
		GetComponent<AudioSource>().PlayOneShot(TouchIn);
	
	}
	
	void OnMouseUp () {
		GetComponent<AudioSource>().PlayOneShot(TouchOut);
		
		if (is_NewGame)
			Application.LoadLevel(LevelName);
		
		if (is_Options)
		{
			camera1.active=false;
			camera2.active=true;
			OptionsGUI=true;
		}
		
		if (is_Exit)
			Application.Quit();
	
	}

	void OnGUI() {
		if (OptionsGUI)
		{
		GUI.Label(new Rect(Screen.width/2-25, Screen.height/2-31, 150, 30), "QUALITY OPTIONS");
		// Each button calls SetQualityLevel with a fixed index into the project's quality levels.
		if (GUI.Button(new Rect(Screen.width/2-25, Screen.height/2, 100, 30), "Max. Quality"))
			
			QualitySettings.SetQualityLevel(6);
		
		if (GUI.Button(new Rect(Screen.width/2-25, Screen.height/2+31, 100, 30), "Normal Quality"))
			
			QualitySettings.SetQualityLevel(3);
		
		if (GUI.Button(new Rect(Screen.width/2-25, Screen.height/2+61, 100, 30), "Low Quality"))
			
			QualitySettings.SetQualityLevel(1);
			
			if (GUI.Button(new Rect(Screen.width/2-25, Screen.height/2+91, 100, 30), "BACK"))
		{
			camera2.active=false;
			camera1.active=true;
			OptionsGUI=false;
		}
		}
	
	}

}
