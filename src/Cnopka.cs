/*
 * Pressing and releasing this button steps Fonik's Animator from 1 to 2. The release sets zaplatil
 * on Fonik's Nalog when PAY is set. Otherwise it sets otmaz, but only after deducting almazcena
 * from Glob.Almazs on the Main Camera.
 */
using UnityEngine;

[System.Serializable]

public class Cnopka : MonoBehaviour 
{
    public bool PAY;
    public GameObject Fonik;
    public int almazcena;

    public void OnMouseDown()
    {
        Animator animator = (Animator)Fonik.GetComponent("Animator");
        if (PAY) animator.SetInteger("PAY", 1);
        if (!(PAY)) animator.SetInteger("PAYOFF", 1);
    }

    public void OnMouseUp()
    {
        Nalog nalog;
        nalog = (Nalog)Fonik.GetComponent(typeof(Nalog));

        GameObject cameraObject = GameObject.Find("Main Camera");
        Glob glob = (Glob)cameraObject.GetComponent(typeof(Glob));

        Animator animator = (Animator)Fonik.GetComponent("Animator");
        if (PAY)
        {
            animator.SetInteger("PAY", 2);
            nalog.zaplatil = true;
        }
        if (!(PAY))
        {
            animator.SetInteger("PAYOFF", 2);
            // A balance equal to the price is enough. Below it nothing is deducted and otmaz is
            // left unchanged, though PAYOFF still goes to 2.
            if (glob.Almazs>=almazcena)
            {
                glob.Almazs = glob.Almazs - almazcena;
                nalog.otmaz = true;
            }
        }
    }
}
