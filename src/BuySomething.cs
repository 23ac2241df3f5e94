/*
 * Spends 100000 stored coins on a click to unlock the helicopter, then waits for the menu fade to
 * end before swapping panel1 for panel2.
 */
using UnityEngine;

public class BuySomething : MonoBehaviour {

	public GameObject panel1;
	public GameObject panel2;

	bool startTimer = false;
	
	MenuControl menuControl;
	// Use this for initialization
	void Start () {
		menuControl = GameObject.Find("_Control").GetComponent<MenuControl>();
	}
	
	// Update is called once per frame
	void Update () {
		
		// Runs once per purchase: startTimer is set by OnClick and cleared here, and the swap
		// waits until fade reads false.
		if(startTimer == true && menuControl.fade == false)
		{
			
			panel2.SetActiveRecursively(true);
			panel1.SetActiveRecursively(false);
			
			menuControl.unfade = true;
			Debug.Log("Entering");
			startTimer = false;
			menuControl.clickAllowed = true;
		}
	}
	
	void OnClick()
	{
		Debug.Log("2" + menuControl.clickAllowed);
		if(menuControl.clickAllowed == true)
		{
			int tt = PlayerPrefs.GetInt("coins");
			
			// For example, 120000 coins leaves 20000, while 99999 buys nothing.
			if(tt >= 100000)
			{
				tt -= 100000;
				
				PlayerPrefs.SetInt("coins", tt);
				PlayerPrefs.SetInt("helicopter", 1);
				PlayerPrefs.Save();

				startTimer = true;
				menuControl.fade = true;
				menuControl.clickAllowed = false;
			}
			
			else
			{
				Debug.Log("NO ENOUGH COINS");
			}
		}
	}
}
