/*
 * Handles a level button press. It reads the level number from the button object's own name, sets
 * the game's level and phase in GameManager, plays a click and starts the shared loading bar.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelButton : MonoBehaviour
{
    #region attributes

    public AudioClip btnClick;
    private GameObject myLoadingBarCtrl;

    #endregion


    #region methods

    public void LoadLevel()
    {
        // If the name is not an integer, TryParse writes 0 to the level, and GetPhaseGame then
        // leaves phaseGame unchanged.
        int.TryParse(gameObject.name, out GameManager.level);
        GetPhaseGame(GameManager.level);

        gameObject.GetComponent<AudioSource>().PlayOneShot(btnClick);
        myLoadingBarCtrl = GameObject.FindWithTag("Load_Bar");
        myLoadingBarCtrl.GetComponent<LoadingBarControl>().LoadBar();
    }

    private void GetPhaseGame(int level)
    {
        // Each block of ten levels is one phase. For example, level 15 gives phase 2. Levels
        // outside 1–30 keep the previous phase.
        if (level > 0 && level <= 10) GameManager.phaseGame = 1;
        else if (level > 10 && level <= 20) GameManager.phaseGame = 2;
        else if (level > 20 && level <= 30) GameManager.phaseGame = 3;
    }

    #endregion
}
