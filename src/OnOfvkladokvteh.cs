/*
 * Switches between tabs. A click shows ActivePanel, hides the three objects in obects, clears
 * activ on the three tab icons and then marks this one active. The click also sets the animator
 * bool named by NemeBoll on Otdel and starts a 0.3 s timer. Update clears that bool once the timer
 * runs out and places TargetObject at z 3.01 or 2.99 depending on activ and the timer. Start makes
 * the same selection, without the sound, when ActivateOnStart is set.
 */
using UnityEngine;

[System.Serializable]

public class OnOfvkladokvteh : MonoBehaviour
{

    public GameObject TargetObject;
    public GameObject ActivePanel;

    public bool activ;
    public GameObject Otdel;
    public string NemeBoll;
    public float timer;


    public GUITexture[] icons;
    public GameObject[] obects;
    public bool ActivateOnStart;

    public AudioClip Zvuk;
    public float volume;

    public void Update()
    {
        Animator animator = (Animator)Otdel.GetComponent("Animator");

        // The timer counts down only while positive. After expiry the expired branch therefore
        // runs every frame while activ, re-sending false and z 3.01 each time.
        if (!(timer <= 0)) timer -= Time.deltaTime;

		if (activ) 
		{

				// After a click timer is 0.3, so for about 0.3 s the target stays at z 2.99. On
				// the first frame with timer at or below zero, NemeBoll becomes false and z
				// becomes 3.01.
				if (!(timer>0))
				{animator.SetBool(NemeBoll,false);
					float z=3.01f;
					Vector3 pos = TargetObject.transform.position;
					pos.z=z;
					TargetObject.transform.position=pos;
				}

			if (!(timer <=0))
				{
					float z=2.99f;
					Vector3 pos = TargetObject.transform.position;
					pos.z=z;
					TargetObject.transform.position=pos;
				}

		}

		    // A tab cleared by a click on another icon returns to z 2.99 on its next Update.
		    if (!(activ)) 
			{
					float z=2.99f;
					Vector3 pos = TargetObject.transform.position;
					pos.z=z;
					TargetObject.transform.position=pos;
			}



    }

        public void OnMouseDown ()
        {
        ActivePanel.active = true;
        OnOfvkladokvteh una = icons[0].GetComponent(typeof(OnOfvkladokvteh)) as OnOfvkladokvteh;
        OnOfvkladokvteh dve = icons[1].GetComponent(typeof(OnOfvkladokvteh)) as OnOfvkladokvteh;
        OnOfvkladokvteh troe = icons[2].GetComponent(typeof(OnOfvkladokvteh)) as OnOfvkladokvteh;

        una.activ=false;
        dve.activ=false;
        troe.activ=false;

        ActivePanel.active = true;
        // obects are switched off after ActivePanel is switched on. If ActivePanel were among
        // them, it would end up inactive.
        obects[0].active = false;
        obects[1].active = false;
        obects[2].active = false;
        GetComponent<AudioSource>().PlayOneShot(Zvuk, volume);

        Animator animator = (Animator)Otdel.GetComponent("Animator");
        animator.SetBool(NemeBoll, true);

        timer = 0.3f;
        // activ is set after the icons are cleared, so if this object is one of them it still ends
        // up active.
        activ = true;
        }

    public void Start()
    {
    if (ActivateOnStart)
        {

            ActivePanel.active = true;
            OnOfvkladokvteh una = icons[0].GetComponent(typeof(OnOfvkladokvteh)) as OnOfvkladokvteh;
            OnOfvkladokvteh dve = icons[1].GetComponent(typeof(OnOfvkladokvteh)) as OnOfvkladokvteh;
            OnOfvkladokvteh troe = icons[2].GetComponent(typeof(OnOfvkladokvteh)) as OnOfvkladokvteh;

            una.activ = false;
            dve.activ = false;
            troe.activ = false;

            ActivePanel.active = true;
            obects[0].active = false;
            obects[1].active = false;
            obects[2].active = false;

            Animator animator = (Animator)Otdel.GetComponent("Animator");
            animator.SetBool(NemeBoll, true);

            timer = 0.3f;
            activ = true;
        }
        
    }
}
