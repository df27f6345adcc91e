/*
 * Quits the application three seconds after the exit click sound starts.
 */
using UnityEngine;

public class MenuExit : MonoBehaviour
{
    #region attributes

    private AudioSource audioSrc;
    public AudioClip exitClip;

    #endregion

    #region methods

    private void Start()
    {
        audioSrc = GetComponent<AudioSource>();
    }

    public void Exit()
    {
        audioSrc.PlayOneShot(exitClip);
        // Invoke finds CloseApp by its name string, so renaming that method stops the quit from
        // happening.
        Invoke("CloseApp", 3);
    }

    public void CloseApp()
    {
        Application.Quit();            
    }

    #endregion
}
