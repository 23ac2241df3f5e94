using UnityEngine;

public class MenuControl : MonoBehaviour {

	public bool clickAllowed = true;
	public bool fade = false;
	public bool unfade = false;

	// 0 is a clear screen, 1 a faded one; there is no renderer to draw it.
	public float fadeAmount = 0;

	// Update is called once per frame
	void Update () {
		// Fades out over a second, then clears fade; unfade fades back in the same way.
		if(fade == true)
		{
			fadeAmount += Time.deltaTime;
			if(fadeAmount >= 1)
			{
				fadeAmount = 1;
				fade = false;
			}
		}
		else if(unfade == true)
		{
			fadeAmount -= Time.deltaTime;
			if(fadeAmount <= 0)
			{
				fadeAmount = 0;
				unfade = false;
			}
		}
	}
}
