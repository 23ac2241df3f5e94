using UnityEngine;

public class BuySomething : MonoBehaviour {

	public GameObject panel1;
	public GameObject panel2;

	bool startTimer = false;
	
	MenuControl test;
	// Use this for initialization
	void Start () {
		test = GameObject.Find("_Control").GetComponent<MenuControl>();
	}
	
	// Update is called once per frame
	void Update () {
		
		// Waits until MenuControl clears fade after a purchase, then swaps panels once; startTimer
		// reset keeps this from repeating.
		if(startTimer == true && test.fade == false)
		{
			
			panel2.SetActiveRecursively(true);
			panel1.SetActiveRecursively(false);
			
			test.unfade = true;
			Debug.Log("Entering");
			startTimer = false;
			test.clickAllowed = true;
		}
	}
	
	void OnClick()
	{
		Debug.Log("2" + test.clickAllowed.ToString());
		if(test.clickAllowed == true)
		{
			int tt = PlayerPrefs.GetInt("coins");
			
			if(tt >= 100000)
			{
				tt -= 100000;
				
				PlayerPrefs.SetInt("coins", tt);
				PlayerPrefs.SetInt("helicopter", 1);
				PlayerPrefs.Save();

				startTimer = true;
				test.fade = true;
				// Blocks further clicks until the panel swap in Update re-enables them.
				test.clickAllowed = false;
			}
			
			else
			{
				Debug.Log("NO ENOUGH COINS");
			}
		}
	}
}
