/*
 * Plays a click and loads the Tutorial scene synchronously, without the loading bar that level
 * buttons use.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuTutorial : MonoBehaviour
{
    #region attributes

    public AudioClip btnClick;

    #endregion

    #region methods

    public void LoadTutorial()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(btnClick);
        SceneManager.LoadScene("Tutorial");
    }

    #endregion

}
