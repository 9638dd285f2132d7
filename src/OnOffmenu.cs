/*
 * Handles a menu icon click that briefly raises a flag on Otdel's animator and locks the three
 * icons in icons. OnMouseDown sets act to the inverse of PanelObject's active state, clears
 * activse on all three icons and starts a 0.1 s timer. Update counts the timer down and, once it
 * expires with IsPending set, restores activse and clears act on all three. Every frame Update
 * copies act and activse into the animator bools acti and activse.
 */
using UnityEngine;

[System.Serializable]

public class OnOffmenu : MonoBehaviour 
{
	public bool act;
	public bool activse;
	public bool IsPending;
	public GameObject PanelObject;
	public GameObject Otdel;
	public GUITexture[] icons;
    public float timer;
	public AudioClip Zvuk;
    public float volume;

    void Start()
    {
        // activse starts true, so the animator receives true for it until a click clears it.
        activse = true;
    }
    public void Update ()
	{
		// icons needs at least three entries, each carrying an OnOffmenu. The lookups are repeated
		// every frame.
		OnOffmenu firstIcon = icons[0].GetComponent(typeof(OnOffmenu)) as OnOffmenu;
		OnOffmenu secondIcon = icons[1].GetComponent(typeof(OnOffmenu)) as OnOffmenu;
		OnOffmenu thirdIcon = icons[2].GetComponent(typeof(OnOffmenu)) as OnOffmenu;
        if (!(timer<= 0)) timer -= Time.deltaTime;
            // IsPending is set only by a click on this instance. If this object is itself one of
            // the three icons, its own act is cleared here as well, so acti stays true for about
            // 0.1 s.
            if (!(timer > 0)&&(IsPending))
            {
                firstIcon.activse = true;
                secondIcon.activse = true;
                thirdIcon.activse = true;
                firstIcon.act = false;
                secondIcon.act = false;
                thirdIcon.act = false;
                IsPending = false;
            }

		Animator animator = (Animator)Otdel.GetComponent("Animator");

		if (act) animator.SetBool("acti", true);
		if (!(act)) animator.SetBool("acti", false);
	animator.SetBool("activse",activse);
	}

	public void OnMouseDown ()
	{

		OnOffmenu firstIcon = icons[0].GetComponent(typeof(OnOffmenu)) as OnOffmenu;
		OnOffmenu secondIcon = icons[1].GetComponent(typeof(OnOffmenu)) as OnOffmenu;
		OnOffmenu thirdIcon = icons[2].GetComponent(typeof(OnOffmenu)) as OnOffmenu;

        if (!(timer <= 0)) timer -= Time.deltaTime;

			IsPending=true;
			firstIcon.activse = false;
			secondIcon.activse = false;
			thirdIcon.activse = false;
                timer =0.1f;
            // act becomes the inverse of PanelObject's current active state. The panel itself is
            // not switched here.
            if (PanelObject.active == true) act = false;
            if (!(PanelObject.active)) act = true;
        GetComponent<AudioSource>().PlayOneShot(Zvuk, volume);
    }
}
