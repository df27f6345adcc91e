/*
 * Runs the menu's music toggle button. It keeps its own flag and the static music flags of
 * GameManager and MainMenu. On each press it swaps the button sprite and starts or stops the main
 * track.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuAudio : MonoBehaviour
{
    #region attributes

    public bool musicOn;
    public AudioSource mainAudio;
    public GameObject btnAudio;
    public Sprite BAudioSprite;
    public Sprite MAudioSprite;
    public Sprite BAudioOffSprite;
    public Sprite MAudioOffSprite;

    private AudioSource audioSrc;
    public AudioClip btnClip;
    public AudioClip clip;

    #endregion

    #region methods

    private void Start()
    {
        // All three flags start at true, so music is on each time this component starts. The
        // toggle below relies on that to keep them matching.
        musicOn = true;
        GameManager.musicOn = true;
        MainMenu.musicOn = true;
        audioSrc = GetComponent<AudioSource>();
    }

    public void VolumeOnOff()
    {
        float screenWidth = Screen.currentResolution.width;

        audioSrc.PlayOneShot(btnClip);
        musicOn = !musicOn;
        // Each flag is flipped on its own, not copied from musicOn. They stay equal only because
        // Start set them equal.
        GameManager.musicOn = !GameManager.musicOn;
        MainMenu.musicOn = !MainMenu.musicOn;
        // The 1600 cut matches MainMenu's size tier, so the replacement sprite is the size that
        // MainMenu chose.
        if (screenWidth > 1600f)
        {
            if (musicOn)
            {
                btnAudio.GetComponent<Image>().sprite = BAudioSprite;
                mainAudio.clip = clip;
                mainAudio.Play();
            }
            else
            {
                btnAudio.GetComponent<Image>().sprite = BAudioOffSprite;
                mainAudio.Stop();
            }
        }
        else
        {
            if (musicOn)
            {
                btnAudio.GetComponent<Image>().sprite = MAudioSprite;
                mainAudio.clip = clip;
                mainAudio.Play();
            }
            else
            {
                btnAudio.GetComponent<Image>().sprite = MAudioOffSprite;
                mainAudio.Stop();
            }
        }
    }

    #endregion
}
