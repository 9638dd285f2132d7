/*
 * Draws one character of Slitok.MoneyinTouch as a texture, selected by number: 1 to 3 are the
 * units, tens and hundreds digits of the scaled value touchmsk, and 4 and 5 are the suffix slots.
 * The amount is divided by the largest power of a thousand it reaches, and Cifri is moved
 * according to touchmsk's digit count. Textures 0 to 9 are used for digits and 10 to 13 for the
 * suffix slots.
 */
using UnityEngine;

[System.Serializable]
public class TouchDigits : MonoBehaviour
{
public GUITexture DigitImage;
public long touchm;
public int touchmsk;
public Texture[] texturs;
public int number;
public int Cifra;
public GameObject Cifri;
public GameObject Bukvi;

public virtual void Update ()
{
	GameObject slitokObject = GameObject.Find("Slitok");
		Slitok slitok = (Slitok) slitokObject.GetComponent(typeof(Slitok));
		
		touchm = slitok.MoneyinTouch;
	
	////// Отображения данных:
	
	
	
									if (touchm >= 0) // работает для всех, т.е. стартовое положение.
						{
							// Below 1000 the amount is used as it is, and both suffix slots show
							// texture 13.
							touchmsk =  (int)touchm;
					if (number == 4)
						{
							DigitImage.texture = texturs[13];
						}
					if (number == 5)
						{
							DigitImage.texture = texturs[13];
						}
						
						
						} 
					
					// Later matches overwrite earlier ones, so the largest threshold reached
					// decides: 45,600 gives touchmsk 45 (the cast drops .6), with slot 4 on
					// texture 10 and slot 5 on texture 13.
					if (touchm >= Mathf.Pow(10,3))
						{				
							touchmsk =  (int)(touchm / Mathf.Pow(10,3));
					if (number == 4)
						{
							DigitImage.texture = texturs[10];
						}
					if (number == 5)
						{
							DigitImage.texture = texturs[13];
						}
						
						
						}
					if (touchm >= Mathf.Pow(10,6)) // M 
						{	
							touchmsk =  (int)(touchm / Mathf.Pow(10,6));
					
					if (number == 4)
						{
							DigitImage.texture = texturs[11];
						}
					if (number == 5)
						{
							DigitImage.texture = texturs[13];
						}
						
						}
					
					if (touchm >= Mathf.Pow(10,9)) // B 
						{			
							touchmsk =  (int)(touchm / Mathf.Pow(10,9));
					if (number == 4)
						{
							DigitImage.texture = texturs[12];
						}
					if (number == 5)
						{
							DigitImage.texture = texturs[13];
						}
						
						
						}
						
						
					// From 10^12 upward the suffix uses both slots: textures 12 and 10 for KB, 12
					// and 11 for MB, and 12 and 12 for BB.
					if (touchm >= Mathf.Pow(10,12)) // KB 
						{			
							touchmsk =  (int)(touchm / Mathf.Pow(10,12));
					if (number == 4)
						{
							DigitImage.texture = texturs[12];
						}
					if (number == 5)
						{
							DigitImage.texture = texturs[10];
						}
						
						
						}
						
						
					if (touchm >= Mathf.Pow(10,15)) // MB 
						{
							touchmsk =  (int)(touchm / Mathf.Pow(10,15));
					if (number == 4)
						{
							DigitImage.texture = texturs[12];
						}
					if (number == 5)
						{
							DigitImage.texture = texturs[11];
						}
						
						
						}
					
					if (touchm >= Mathf.Pow(10,18)) // BB 
						{
							touchmsk =  (int)(touchm / Mathf.Pow(10,18));
					if (number == 4)
						{
							DigitImage.texture = texturs[12];
						}
					if (number == 5)
						{
							DigitImage.texture = texturs[12];
						}
						
						
						}
						
						
				////// Отображения данных:
	
					if (number == 1)
						Cifra = (int)Mathf.Floor(touchmsk % 10);
					
						// Each slot takes one decimal digit: for touchmsk 472, slot 1 gets 2, slot
						// 2 gets 472 % 100 / 10 = 7, and slot 3 gets 472 % 1000 / 100 = 4.
						if (number == 2)
							Cifra = (int)Mathf.Floor(touchmsk % 100 / 10);
						
						if (number == 3)
							Cifra = (int)Mathf.Floor(touchmsk % 1000 / 100);
							
							
							if (number == 1 || number == 2 || number == 3)
								{
									if (Cifra == 0)
										{
											DigitImage.texture = texturs[0];
										}
										if (Cifra == 1)
										{
											DigitImage.texture = texturs[1];
										}
										if (Cifra == 2)
										{
											DigitImage.texture = texturs[2];
										}
										if (Cifra == 3)
										{
											DigitImage.texture = texturs[3];
										}
										if (Cifra == 4)
										{
											DigitImage.texture = texturs[4];
										}
										if (Cifra == 5)
										{
											DigitImage.texture = texturs[5];
										}
										if (Cifra == 6)
										{
											DigitImage.texture = texturs[6];
										}
										if (Cifra == 7)
										{
											DigitImage.texture = texturs[7];
										}
										if (Cifra == 8)
										{
											DigitImage.texture = texturs[8];
										}
										if (Cifra == 9)
										{
											DigitImage.texture = texturs[9];
										}
								}
							
							// The tens and hundreds slots hide when touchmsk has too few digits,
							// so a value of 7 shows only slot 1.
							if (number == 2)
						{
							if  (touchmsk < 10)
								DigitImage.enabled = false; 
							
							if (touchmsk >= 10)
								DigitImage.enabled = true;
								
						}
					if (number == 3) 
						{
							if (touchmsk < 100) 
								DigitImage.enabled = false;
							
							if (touchmsk >= 100)
								DigitImage.enabled = true;
						}
			
			///// Перемещение Долларов по тексту:
						
						string touchkmb = touchmsk.ToString();
			
			
			
						// Cifri's x is set from touchmsk's digit count, and with more than three
						// digits it stays where it was.
						if (touchkmb.Length == 1)			
							{Vector3 pos1 = Cifri.transform.position;
								pos1.x = 0.445F;
								Cifri.transform.position = pos1;}
								
						if (touchkmb.Length == 2)			
									{Vector3 pos2 = Cifri.transform.position;
										pos2.x = 0.54F;
										Cifri.transform.position = pos2;}
						
						if (touchkmb.Length == 3)			
									{Vector3 pos3 = Cifri.transform.position;
										pos3.x = 0.57F;
										Cifri.transform.position = pos3;}
						

}
}
