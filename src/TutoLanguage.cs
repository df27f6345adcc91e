/*
 * Toggles the game's language from a button: it plays a click, flips the english flags held by
 * MainMenu, BGManager and BGTutorial, and swaps the button sprite. It raises the static
 * languageChanged for other code to read, and Start clears it.
 */
using UnityEngine;

public class TutoLanguage : MonoBehaviour {

	private bool english;
	public GameObject btnLanguage;

	public Sprite BEngSprite;
	public Sprite MEngSprite;
	public Sprite BSpaSprite;
	public Sprite MSpaSprite;

	private AudioSource audioSrc;

	public AudioClip btnClip;

	public static bool languageChanged;
	
	void Start () {
		languageChanged=false;
		english = MainMenu.english;
		audioSrc = GetComponent<AudioSource> ();
	}

	void Update () {
	}

	public void ChangeLanguage()
	{
		float widthResolutionGame=Screen.currentResolution.width;

		audioSrc.PlayOneShot (btnClip);

		// Each flag is inverted separately, so they only stay matched if they agreed before the
		// call.
		english = !english;
		MainMenu.english = !MainMenu.english;
		BGManager.english = !BGManager.english;
		BGTutorial.english = !BGTutorial.english;

		// Widths above 1360 use the B sprites, others the M sprites. When english turns true the
		// button gets the Spa sprite, otherwise the Eng sprite.
		if (widthResolutionGame > 1360) 
		{
			if (english) 
			{
				btnLanguage.GetComponent<UnityEngine.UI.Image>().sprite=BSpaSprite;
				
			}else{
				btnLanguage.GetComponent<UnityEngine.UI.Image>().sprite=BEngSprite;
			}
		}
		else
		{
			if (english) 
			{
				btnLanguage.GetComponent<UnityEngine.UI.Image>().sprite=MSpaSprite;
				
			}else{
				
				btnLanguage.GetComponent<UnityEngine.UI.Image>().sprite=MEngSprite;
			}
		}

		languageChanged = true;
	}
}
