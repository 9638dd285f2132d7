/*
 * Drives one shop row that is both a tap-to-buy button and a drag handle for MovedObject. While
 * pressed, Update moves MovedObject by the pointer's vertical motion, and a release after dragging
 * hands the motion to MovedObject's Ogranichitel as a coasting step. A press that did not drag,
 * started below the 588 line and lasted at least 0.15 s becomes a purchase, paid from Glob.Almazs
 * or Glob.many and chosen by the row's flags. Update also saves LVL and price to PlayerPrefs and
 * formats the price with suffixes.
 */
using UnityEngine;

[System.Serializable]

public class Vkladka : MonoBehaviour
{
	public bool Donatik;
	public bool Donat;
	public bool InSecon;
	public bool Super;
    public bool Rem;

    public bool Nalog;
    public bool Volume;

	public string DonatikId;
 
	public GUITexture Col;
	public GameObject MovedObject;
	public GUIText Stoittext;
    public GUIText LVLText;
    /// <summary>
    /// Stoit holds the price as a decimal string and is what purchases update. Cena is re-parsed
    /// from it on every Update.
    /// </summary>
    public string Stoit;
	public long Cena;
	public string Price;
	public int LVL;

	public bool Put;
	public string Topliv;
	public string SaveLVL;
	public string SaveCena;
    /// <summary>
    /// Mouse1 and Mouse2 are pointer heights on a 0–1000 scale (y / Screen.height * 1000). Mouse1
    /// is the point the drag last moved from and Mouse2 is the latest sample.
    /// </summary>
    public float Mouse1;
	public float Mouse2;
    public float Mouse3;
	public bool Peremishenie;
    public float MouseRiznica;
	public float MouseTimer;
	public float AnimNem;
	public float ScreenHeight;
	public float posy;
	public string CenaText;
	public string CenaotText;
	public float overh;
	public float oniz;
	public bool puting;
	public float timerput;
    public AudioClip Zvukp;
    public AudioClip Zvuko;
    public float volump;
    public float volumo;
    public string Volumestrin;


    void Start()
	{
		// A saved price replaces Stoit only when it parses to more than zero. LVL is read back
		// unconditionally, and a missing key gives 0.
		if (long.Parse(PlayerPrefs.GetString(SaveCena))>0) Stoit=PlayerPrefs.GetString(SaveCena);
        LVL=PlayerPrefs.GetInt(SaveLVL);
		
}
	
	
	
	
	public void Update ()
	{
        // Any stored value other than "true" or "false" leaves Volumestrin as it was.
        if ((PlayerPrefs.GetString("Volume") == "false") || (PlayerPrefs.GetString("Volume") == "true")) Volumestrin = PlayerPrefs.GetString("Volume");

        GameObject bughtObject = GameObject.Find("Bught");
        Bught bught =(Bught) bughtObject.GetComponent(typeof(Bught));
        timerput-=Time.deltaTime;
        // The DonatKuplen flag is consumed here: this row plays the purchase effect and writes
        // "false" back, so any reader in a later Update skips it.
        if 
        (PlayerPrefs.GetString("DonatKuplen")=="true")
        {
            bught.timer = 1.2f;
            bught.Donate = true;
            GetComponent<AudioSource>().PlayOneShot(Zvukp, volump);
            PlayerPrefs.SetString("DonatKuplen","false");
        }
            posy =Input.mousePosition.y;

        ScreenHeight=Screen.height;

        Animator animator=(Animator)GetComponent("Animator");

       

			// LVL and Cena are written every frame. Cena is written before it is re-parsed from
			// Stoit below, so a new price reaches PlayerPrefs on the next frame.
			PlayerPrefs.SetInt(SaveLVL,LVL);
			PlayerPrefs.SetString(SaveCena,Cena.ToString());


		if (Put) 
		{

			// A drag starts once the pointer is more than 1 unit, a thousandth of screen height,
			// away from Mouse1. After that the press can no longer buy.
			if (!(Mouse1 <= Mouse2+1)||!(Mouse1>=Mouse2-1)) 
			{
				Peremishenie =true;
			}
			if (Peremishenie) 
			{
				animator.SetBool("nag",false);

				// Upward moves apply only while y is below oniz, and downward moves only while y
				// is above overh. With an 800 px screen, an 8 px move is 10 units and shifts the
				// object by 0.01.
				if (!(MovedObject.transform.position.y >= oniz))
				{
				if (!((Mouse2-Mouse1)/1000<=0)) 
					{
					float newY = MovedObject.transform.position.y +(Mouse2-Mouse1)/1000;
					Vector3 position = MovedObject.transform.position ;
					position.y = newY;
						MovedObject.transform.position = position;
						Mouse1 = Mouse2;
					}
				}
				if (!(MovedObject.transform.position.y <= overh))
				{
				if (!((Mouse2-Mouse1)/1000>=0)) {
			
					float newY = MovedObject.transform.position.y +(Mouse2-Mouse1)/1000;
					Vector3 position = MovedObject.transform.position;
					position.y = newY;
						MovedObject.transform.position = position;
						Mouse1 = Mouse2;
					}
				}
				Mouse1 = Mouse2;
			}
		
		}
        
            // Mouse2 is sampled after the drag step, so each frame moves by the motion measured up
            // to the end of the previous frame.
            Mouse2=Input.mousePosition.y/Screen.height*1000;

        Cena=long.Parse(Stoit);

		if (!(AnimNem<=0)) AnimNem-=Time.deltaTime;

		animator.SetFloat("n",AnimNem);
		

		
			// Donatik and Volume rows show no price. The label uses CenaText from the previous
			// frame: at most its first five characters plus the suffix.
			if (!Donatik&& !Volume) 
			{
			if (CenaText.Length==1) Stoittext.text="" +CenaText[0]+""+CenaotText;
			if (CenaText.Length==2) Stoittext.text="" +CenaText[0]+""+CenaText[1]+""+CenaotText;
			if (CenaText.Length==3) Stoittext.text="" +CenaText[0]+""+CenaText[1]+""+CenaText[2]+""+CenaotText;
			if (CenaText.Length==4) Stoittext.text="" +CenaText[0]+""+CenaText[1]+""+CenaText[2]+""+CenaText[3]+""+CenaotText;
			if (CenaText.Length>=5) Stoittext.text="" +CenaText[0]+""+CenaText[1]+""+CenaText[2]+""+CenaText[3]+""+CenaText[4]+""+CenaotText;
			if (!(this.Nalog)&&!(Rem)) LVLText.text=LVL.ToString();

			// A negative Cena matches no branch and keeps the previous text. Each larger threshold
			// overwrites the one before: Cena 2,345,678 gives 2.345678 with M, shown as 2.345M,
			// and Cena 1500 shows 1.5K.
			if (Cena>=0) 
			{
				CenaText=Cena.ToString();
				CenaotText="";
			}
				if (!(Cena <Mathf.Pow(10,3))) 
			{
					CenaText=(Cena/Mathf.Pow(10,3)).ToString();
					CenaotText="K";
			}
			if (!(Cena <Mathf.Pow(10,6))) 
			{
				CenaText=(Cena/Mathf.Pow(10,6)).ToString();
				CenaotText="M";
			}
			if (!(Cena <Mathf.Pow(10,9))) 
			{
				CenaText=(Cena/Mathf.Pow(10,9)).ToString();
				CenaotText="B";
			}
			if (!(Cena <Mathf.Pow(10,12))) 
			{
				CenaText=(Cena/Mathf.Pow(10,12)).ToString();
				CenaotText="KB";
			}
			if (!(Cena <Mathf.Pow(10,15))) 
			{
				CenaText=(Cena/Mathf.Pow(10,15)).ToString();
				CenaotText="MB";
			}
			if (!(Cena <Mathf.Pow(10,18))) 
			{
				CenaText=(Cena/Mathf.Pow(10,18)).ToString();
				CenaotText="BB";
			}
		}
	}
	public void OnMouseDown ()
	{

        // timerput restarts at 0.15 s and Update counts it down, so a release buys only after the
        // press has lasted at least that long.
        timerput = 0.15f;
        Ogranichitel limiter=(Ogranichitel) MovedObject.GetComponent(typeof(Ogranichitel));

        Mouse1=Input.mousePosition.y/Screen.height*1000;
        Mouse2=Input.mousePosition.y/Screen.height*1000;
        Animator animator=(Animator)GetComponent("Animator");

        Peremishenie = false;
		Put = true;
		Mouse1=Input.mousePosition.y/Screen.height*1000;
        Mouse3=Input.mousePosition.y/Screen.height*1000;
        animator.SetBool("nag",true);
        // Only presses below 588 on the 0–1000 scale arm a purchase and stop any coasting. On an
        // 800 px screen that is below about 470 px from the bottom.
        if (!(Input.mousePosition.y/Screen.height*1000>=588)) {
            puting = true;
            limiter.MouseRiznica = 0;
        }
        if (!(Input.mousePosition.y/Screen.height*1000<588))  puting = false;
	}

	public void  OnMouseUp ()
	{
        Ogranichitel limiter = (Ogranichitel)MovedObject.GetComponent(typeof(Ogranichitel));

        Animator anim=(Animator)GetComponent("Animator");
        GameObject bughtObject =GameObject.Find("Bught");
        Bught bught =(Bught) bughtObject.GetComponent(typeof(Bught));

        GameObject cameraObject=GameObject.Find("Main Camera");
        Glob glob=(Glob) cameraObject.GetComponent(typeof(Glob));



        GameObject inSecondObject=GameObject.Find("In Second");
        InSecond inSecond=(InSecond)inSecondObject.GetComponent(typeof(InSecond));
		
		GameObject toplivaObject=GameObject.Find("Topliva");
        Topliva topliva=(Topliva) toplivaObject.GetComponent(typeof(Topliva));

        GameObject slitokObject=GameObject.Find("Slitok");
        Slitok slitok=(Slitok) slitokObject.GetComponent(typeof(Slitok));

        // nag is still true only if no drag happened. After a drag, the last frame's motion passes
        // to the limiter: a 30-unit last step gives MouseRiznica 0.01 and MouseTimer 0.5 s.
        if (!anim.GetBool("nag")) limiter.MouseRiznica = (Mouse2 - Mouse1) / 3000;

        if (!(Mouse2<=Mouse1)) limiter.MouseTimer=limiter.MouseRiznica/0.02f;
        if (!(Mouse2>=Mouse1)) limiter.MouseTimer=limiter.MouseRiznica/-0.02f;

        anim.SetBool("nag",false);

            Put=false;

			// A purchase needs no drag, a press armed below the 588 line and an expired timerput.
			if (!(Peremishenie)&&(puting==true))
				{
        if (!(timerput > 0))

            {
            puting = false;
            // Donatik rows only raise the PlayerPrefs flag named by DonatikId.
            if (Donatik)
                {
                    Put = false;
                    puting = false;
                    PlayerPrefs.SetString(DonatikId, "true");
                    
                }

                // Both checks read Volumestrin, which does not change inside this method, so one
                // toggle happens per tap. Only switching to "true" plays Zvukp.
                if (Volume)
                {
                if (Volumestrin == "false")
                    {
                    PlayerPrefs.SetString("Volume", "true");
                    GetComponent<AudioSource>().PlayOneShot(Zvukp, volump);
                        
                    }
                    if (Volumestrin == "true")
                    {
                    PlayerPrefs.SetString("Volume", "false");
                        
                    }
                }
    
                
                // Rem and Nalog rows are one-time purchases paid in Almazs. Once LVL reaches 1
                // this block no longer runs, and their Stoit is never raised.
                if (LVL<=0)
                    {
                    if (Rem)
                        {
                    if (Cena>glob.Almazs)
                                    {
                                        AnimNem=1.3f;
                                        GetComponent<AudioSource>().PlayOneShot(Zvuko, volumo);
                                    }
                               if (Cena<=glob.Almazs) 
                                    {
                                    glob.Almazs=(int)(glob.Almazs-Cena);
                                    LVL++;
                            bught.timer=1.2f;
                    bught.Donate=true;
                                    GetComponent<AudioSource>().PlayOneShot(Zvukp, volump);
                                    }  
                        }
                    if (this.Nalog)
                        {
                    if (Cena>glob.Almazs)
                                    {
                                        AnimNem=1.3f;
                                        GetComponent<AudioSource>().PlayOneShot(Zvuko, volumo);
                                    }
                               if (Cena<=glob.Almazs) 
                                    {
                                    glob.Almazs=(int)(glob.Almazs-Cena);
                                    LVL++;
                            bught.timer=1.2f;
                    bught.Donate=true;
                                    GetComponent<AudioSource>().PlayOneShot(Zvukp, volump);
                                    }  
                        }
                    }

				// This block handles ordinary upgrades. Donat selects Almazs as the currency,
				// InSecon selects which stat grows, and Super, checked only with Donat, grows
				// stats by a percentage.
				if (!Donatik&&!Rem&!Nalog&&!Volume) 
				{
					if (Donat) 
					{	
							if (InSecon==true&&!Super) 
							{					
								if (Cena>glob.Almazs)
								{
									AnimNem=1.3f;
									GetComponent<AudioSource>().PlayOneShot(Zvuko, volumo);
								}
									if (Cena<=glob.Almazs) {

												glob.Almazs=(int)(glob.Almazs-Cena);
												LVL++;
												inSecond.InSeconTeh+=long.Parse(Price);
												topliva.RashodTopliva+=long.Parse(Topliv);
												// The next price is Cena plus half of it in integer
												// arithmetic: 100 becomes 150, and 3 becomes 4.
												Stoit=""+(Cena + Cena/2);


                                bught.timer = 1.2f;
            bught.Donate = true;
                                               GetComponent<AudioSource>().PlayOneShot(Zvukp, volump);
											}


								
							}

									if (!InSecon&&!Super) 
									{
										if (Cena>glob.Almazs)
										{
											AnimNem=1.3f;
											GetComponent<AudioSource>().PlayOneShot(Zvuko, volumo);
										}
											if (Cena<=glob.Almazs) {
														
														glob.Almazs=(int)(glob.Almazs-Cena);
														LVL++;
														slitok.MoneyinTouch+=long.Parse(Price);
														Stoit=""+(Cena + Cena/2);


                                                bught.timer = 1.2f;
            bught.Donate = true;
                                                        GetComponent<AudioSource>().PlayOneShot(Zvukp, volump);
													}
													

										
									}

                // Super grows each stat by round(stat/100) times the parsed value: InSeconTeh 2500
                // with Price "10" becomes 2500 + 25 × 10 = 2750.
                if (Super==true) 
                            {                   
                                if (Cena>glob.Almazs)
                                {
                                    AnimNem=1.3f;
                                    GetComponent<AudioSource>().PlayOneShot(Zvuko, volumo);
                                }
                                    if (Cena<=glob.Almazs) {

                                                glob.Almazs=(int)(glob.Almazs-Cena);
                                                LVL++;
                                                inSecond.InSeconTeh=(long)(inSecond.InSeconTeh+Mathf.Round(inSecond.InSeconTeh/100)*long.Parse(Price));
                                                topliva.RashodTopliva=(long)(topliva.RashodTopliva+Mathf.Round(topliva.RashodTopliva/100)*long.Parse(Topliv));
                                                Stoit=""+(Cena + Cena/2);


                                bught.timer = 1.2f;
            bught.Donate = true;
                                                GetComponent<AudioSource>().PlayOneShot(Zvukp, volump);
                                                Debug.Log(topliva.RashodTopliva);
                                            }


                                
                            }

                }
					
				// This block pays in glob.many. Super is not checked here, so a Super row without
				// Donat follows the InSecon routes.
				if (!Donat) 
				{
							if (InSecon==true) 
							{					
								if (Cena>glob.many)
								{
									AnimNem=1.3f;
									GetComponent<AudioSource>().PlayOneShot(Zvuko, volumo);
								}
									if (Cena<=glob.many) {
													
                                                glob.many=glob.many-Cena;
                                                LVL++;
                                                inSecond.InSeconTeh+=long.Parse(Price);
                                                topliva.RashodTopliva+=long.Parse(Topliv);
                                                Stoit=""+(Cena + Cena/2);


                            bught.timer = 1.2f;
            // Purchases paid in many set bught.Donate to false, while purchases paid in Almazs set
            // it to true.
            bught.Donate = false;
                                               GetComponent<AudioSource>().PlayOneShot(Zvukp, volump);
											}

								
							}

									if (InSecon==false) 
									{
										if (Cena>glob.many)
										{
											AnimNem=1.3f;
											GetComponent<AudioSource>().PlayOneShot(Zvuko, volumo);
										}
											if (Cena<=glob.many) {
														glob.many=glob.many-Cena;
														LVL++;
														slitok.MoneyinTouch+=long.Parse(Price);
														Stoit=""+(Cena + Cena/2);


                                    bught.timer = 1.2f;
            bught.Donate = false;
                                                       GetComponent<AudioSource>().PlayOneShot(Zvukp, volump);
													}
													

										
									}
								}
				}
			}
				



			}
			// Peremishenie is cleared on every release, so the next press starts as a possible
			// tap.
			Peremishenie=false;
	}
}
