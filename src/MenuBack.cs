/*
 * Return-to-menu buttons for the battle and tutorial scenes. Each plays a click and loads the main
 * menu scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuBack : MonoBehaviour {

    #region attributes

    private AudioSource audioSrc;
    public AudioClip btnClip;

    #endregion

    #region methods

    private void Start()
    {
        audioSrc = GetComponent<AudioSource>();
    }

    public void BackMenuFromGame()
    {
        // Only the battle exit raises EventManager.MyClickAction before leaving. The tutorial exit
        // skips it.
        EventManager.MyClickAction();
        audioSrc.PlayOneShot(btnClip);
        SceneManager.LoadScene("MainMenu");
    }

    public void BackMenuFromTutorial()
    {
        audioSrc.PlayOneShot(btnClip);
        SceneManager.LoadScene("MainMenu");
    }

    #endregion
}
