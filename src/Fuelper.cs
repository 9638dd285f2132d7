using UnityEngine;

/// <summary>
/// Runs the fuel purchase screen. Each frame it takes prosent of the Glob money and converts it to
/// fuel as moneyp*1000/cena. It shows both amounts with K, M or B suffixes, and enables the plus
/// and minus buttons only where prosent can still move. When Raznicatime counts down past zero,
/// cena is redrawn between 320 and 599 and the timer is reset to 900 to 1799 seconds; both values
/// are saved every frame. The BUY and Cancel flags set by the buttons are consumed once and then
/// cleared.
/// </summary>
public class Fuelper : MonoBehaviour
{
	public float prosent;
	public int cena;
	public float Raznicatime;
	public float moneyp;
	public float toplivp;
	public int ElapsedSeconds;
	public bool BUY;
	public GUIText tdeneg;
	public GUIText ttopliva;	
	public GUIText tcena;
	public string moneykmb;
	public string tdene;
	public string FuelSuffix;
	public string ttop;
	public GUITexture butp;
	public GUITexture butm;
	public GUITexture butBUY;
	public bool Cancel;
	public GUITexture CancelButton;
	public void Start ()
	{
		// A stored price of zero or less keeps the cena value set in the Inspector.
		if (PlayerPrefs.GetInt("Cenatopliva")>0){
		cena=PlayerPrefs.GetInt("Cenatopliva");}
		// These are the seconds since the Time value Topliva saves, so the countdown to the next
		// price change keeps running while the game is closed; for example, 1000 saved minus 300
		// away leaves 700.
		ElapsedSeconds=(int)(System.DateTime.Now.Ticks/System.TimeSpan.TicksPerSecond-long.Parse(PlayerPrefs.GetString("Time")));
		Raznicatime=PlayerPrefs.GetInt("Raznicarime") -ElapsedSeconds;
	}
	
	public void Update ()
	{
		
		if (tdeneg.active){
		
		
		// The label is built from the previous frame's tdene, recomputed below, and keeps only
		// five characters, so 12345.6 money shows as 12.34 K.
		if (tdene.Length==1){tdeneg.text=string.Empty+tdene[0]+" "+moneykmb;}
		if (tdene.Length==2){tdeneg.text=string.Empty+tdene[0]+tdene[1]+" "+moneykmb;}
		if (tdene.Length==3){tdeneg.text=string.Empty+tdene[0]+tdene[1]+tdene[2]+" "+moneykmb;}
		if (tdene.Length==4){tdeneg.text=string.Empty+tdene[0]+tdene[1]+tdene[2]+tdene[3]+" "+moneykmb;}
		if (tdene.Length>=5){tdeneg.text=string.Empty+tdene[0]+tdene[1]+tdene[2]+tdene[3]+tdene[4]+" "+moneykmb;}
			
		// Thresholds rise and the last match wins, so 2500000 becomes 2.5 with M.
		if (moneyp>=0){tdene=moneyp.ToString();moneykmb=string.Empty;}
		if (moneyp>=Mathf.Pow(10,3)){tdene=(moneyp/Mathf.Pow(10,3)).ToString();moneykmb="K";}
		if (moneyp>=Mathf.Pow(10,6)){tdene=(moneyp/Mathf.Pow(10,6)).ToString();moneykmb="M";}
		if (moneyp>=Mathf.Pow(10,9)){tdene=(moneyp/Mathf.Pow(10,9)).ToString();moneykmb="B";}
		if (moneyp>=Mathf.Pow(10,12)){tdene=(moneyp/Mathf.Pow(10,12)).ToString();moneykmb="KB";}
		if (moneyp>=Mathf.Pow(10,15)){tdene=(moneyp/Mathf.Pow(10,15)).ToString();moneykmb="MB";}
		if (moneyp>=Mathf.Pow(10,18)){tdene=(moneyp/Mathf.Pow(10,18)).ToString();moneykmb="BB";}
		
		
		}
		
		
		if (ttopliva.active)
		{
		
		
		
		// Unlike the money label, a one-character amount gets no space before FuelSuffix.
		if (ttop.Length==1){ttopliva.text=string.Empty+ttop[0]+string.Empty+FuelSuffix;}
		if (ttop.Length==2){ttopliva.text=string.Empty+ttop[0]+ttop[1]+" "+FuelSuffix;}
		if (ttop.Length==3){ttopliva.text=string.Empty+ttop[0]+ttop[1]+ttop[2]+" "+FuelSuffix;}
		if (ttop.Length==4){ttopliva.text=string.Empty+ttop[0]+ttop[1]+ttop[2]+ttop[3]+" "+FuelSuffix;}
		if (ttop.Length>=5){ttopliva.text=string.Empty+ttop[0]+ttop[1]+ttop[2]+ttop[3]+ttop[4]+" "+FuelSuffix;}
		
		if (toplivp>=0){ttop=toplivp.ToString();FuelSuffix=string.Empty;}
		if (toplivp>=Mathf.Pow(10,3)){ttop=(toplivp/Mathf.Pow(10,3)).ToString();FuelSuffix="K";}
		if (toplivp>=Mathf.Pow(10,6)){ttop=(toplivp/Mathf.Pow(10,6)).ToString();FuelSuffix="M";}
		if (toplivp>=Mathf.Pow(10,9)){ttop=(toplivp/Mathf.Pow(10,9)).ToString();FuelSuffix="B";}
		if (toplivp>=Mathf.Pow(10,12)){ttop=(toplivp/Mathf.Pow(10,12)).ToString();FuelSuffix="KB";}
		if (toplivp>=Mathf.Pow(10,15)){ttop=(toplivp/Mathf.Pow(10,15)).ToString();FuelSuffix="MB";}
		if (toplivp>=Mathf.Pow(10,18)){ttop=(toplivp/Mathf.Pow(10,18)).ToString();FuelSuffix="BB";}
		
		}
	
	
		GameObject gl = GameObject.Find("Main Camera");
		Glob glo =(Glob) gl.GetComponent(typeof(Glob));
		
		GameObject go = GameObject.Find("Topliva");
		Topliva top =(Topliva) go.GetComponent(typeof(Topliva));
		
		
	moneyp=(glo.many*prosent);
	// For example, moneyp 640 at cena 320 gives 2000 fuel.
	toplivp=((moneyp*1000)/cena);
	
	Raznicatime-=Time.deltaTime;
		if (Raznicatime<=0)
		{
			Raznicatime=Random.Range(900,1800);
			cena=Random.Range(320,600);
		}
	
	tcena.text=cena.ToString();
	
	
	// The clamp runs after moneyp and the button states are set, so those use this frame's
	// unclamped prosent.
	if (prosent>=1)
		butp.enabled=false;
	if (prosent<1)
		butp.enabled=true;
	
	if (prosent<=0)
		butm.enabled=false;
	if (prosent>0)
		butm.enabled=true;
	
	
	
		if (prosent>1){prosent=1;}
		if (prosent<0){prosent=0;}
		
	if (BUY)
	{
		// Money is rounded up and fuel truncated, so 12.3 money at cena 320 costs 13 and gives 38
		// fuel.
		glo.many=glo.many-(long)Mathf.Ceil(moneyp);
		top.Toplivo=top.Toplivo+(long)toplivp;
		BUY=false;
	}
	if (Cancel)
	{
		prosent=0;
		Cancel=false;
	}
	
	
	
	PlayerPrefs.SetInt("Raznicarime",(int)Raznicatime);
	PlayerPrefs.SetInt("Cenatopliva",cena);
	}
}
