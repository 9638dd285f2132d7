// Stand-in for the in-app store plug-in, a billing service that is not in the project. Each frame it
// takes a purchase request for its product (Vkladka writes "true" under the product id), sets it
// back to "false" and answers unpaid: nothing is credited, nothing is handed on. Only a test's own
// call to AnswerPaid makes it answer paid: then it hands the product's diamonds over through
// "buyrubins" and sets "DonatKuplen" to "true", which Glob and Vkladka take up.
using UnityEngine;

public class InAppStore : MonoBehaviour
{
	public string ProductId;
	public int Diamonds;
	bool paid;

	/// <summary>For a test only: later requests are answered paid.</summary>
	public void AnswerPaid ()
	{
		paid = true;
	}

	public void Update ()
	{
		if (PlayerPrefs.GetString(ProductId) != "true") return;
		PlayerPrefs.SetString(ProductId, "false");
		if (!paid) return;
		PlayerPrefs.SetInt("buyrubins", Diamonds);
		PlayerPrefs.SetString("DonatKuplen", "true");
	}
}
