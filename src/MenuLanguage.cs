/*
 * Switches the menu between English and Spanish. It flips the language flags of the menu, battle
 * and tutorial scenes, updates both menu texts and shows the other language's flag on the button.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuLanguage : MonoBehaviour {

    #region attributes

    private bool english;
    public GameObject btnLanguage;

    public Sprite BEngSprite;
    public Sprite MEngSprite;
    public Sprite BSpaSprite;
    public Sprite MSpaSprite;

    public Text txtSelect;
    public Text txtAdvise;

    private AudioSource audioSrc;
    public AudioClip btnClip;

    #endregion

    #region methods

    private void Start()
    {
        // A local copy is taken at Start. After that, it and the three static flags are each
        // toggled on their own, and they stay equal only if they matched beforehand.
        english = MainMenu.english;
        audioSrc = GetComponent<AudioSource>();
    }

    /// <summary>
    /// Update has an empty body.
    /// </summary>
    private void Update()
    {

    }

    public void ChangeLanguage()
    {
        float screenWidth = Screen.currentResolution.width;

        audioSrc.PlayOneShot(btnClip);
        english = !english;
        MainMenu.english = !MainMenu.english;
        BGManager.english = !BGManager.english;
        BGTutorial.english = !BGTutorial.english;

        // This cut is 1360, while MainMenu sizes at 1600. For widths from 1361 to 1600, this
        // branch picks the B sprites, while MainMenu had loaded its 128 set.
        if (screenWidth > 1360f)
        {
            if (english)
            {
                // While English is active, the button shows the Spanish flag, matching MainMenu's
                // choice of sprite.
                btnLanguage.GetComponent<Image>().sprite = BSpaSprite;
                txtSelect.text = "Select Level";
                txtAdvise.text = "End the Tutorial in order to learn how to play";
            }
            else
            {
                btnLanguage.GetComponent<Image>().sprite = BEngSprite;
                txtSelect.text = "Selecciona un Nivel";
                txtAdvise.text = "Completa el Tutorial para aprender a jugar";
            }
        }
        else
        {
            if (english)
            {
                btnLanguage.GetComponent<Image>().sprite = MSpaSprite;
                txtSelect.text = "Select Level";
                txtAdvise.text = "End the Tutorial in order to learn how to play";

            }
            else
            {
                btnLanguage.GetComponent<Image>().sprite = MEngSprite;
                txtSelect.text = "Selecciona un Nivel";
                txtAdvise.text = "Completa el Tutorial para aprender a jugar";
            }
        }
    }

    #endregion
}
