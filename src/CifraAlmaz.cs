/*
 * Shows one decimal digit of the Almazs count from the Glob component on the Main Camera, by
 * swapping in a texture from texturs. The digit is chosen by number: 1 is units, 2 tens, and so on
 * up to 6. The units instance also slides DigitMarker right as the count gains digits.
 */
using UnityEngine;

public class CifraAlmaz : MonoBehaviour
{
	public Texture[] texturs;
	public GUITexture DigitTexture;		
	public GameObject DigitMarker;
	public int cifra;
	public int number;
	public int Almaz;
	public void Update ()
	{
		GameObject gl = GameObject.Find("Main Camera");
		Glob glo =(Glob) gl.GetComponent(typeof(Glob));
			
		Almaz=glo.Almazs;
		
		
		
		// For example, Almaz 4372 with number 3 gives (4372 % 1000) / 100 = 3. A number outside 1
		// to 6 leaves cifra unchanged. texturs needs an entry for each digit from 0 to 9.
		if (number==1){cifra=(int)Mathf.Floor(Almaz%10);}
		if (number==2){cifra=(int)Mathf.Floor((Almaz%100)/10);}
		if (number==3){cifra=(int)Mathf.Floor((Almaz%1000)/100);}
		if (number==4){cifra=(int)Mathf.Floor((Almaz%10000)/1000);}
		if (number==5){cifra=(int)Mathf.Floor((Almaz%100000)/10000);}
		if (number==6){cifra=(int)Mathf.Floor((Almaz%1000000)/100000);}
	 if (number==1){
			
			// The checks climb by powers of ten and the last one met wins, so 250 ends at x 0.165.
			if (Almaz>=0){Vector3 pos=DigitMarker.transform.position;pos.x=-0.045f;DigitMarker.transform.position=pos;}
		if (Almaz>=10){Vector3 pos=DigitMarker.transform.position;pos.x=0.060f;DigitMarker.transform.position=pos;}
		if (Almaz>=100){Vector3 pos=DigitMarker.transform.position;pos.x=0.165f;DigitMarker.transform.position=pos;}
		if (Almaz>=1000){Vector3 pos=DigitMarker.transform.position;pos.x=0.27f;DigitMarker.transform.position=pos;}
		if (Almaz>=10000){Vector3 pos=DigitMarker.transform.position;pos.x=0.375f;DigitMarker.transform.position=pos;}
		if (Almaz>=100000){Vector3 pos=DigitMarker.transform.position;pos.x=0.48f;DigitMarker.transform.position=pos;}
	}
	
		DigitTexture.texture=texturs[cifra];
	}
}
