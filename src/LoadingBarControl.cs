/*
 * Shows a blocking overlay and a slider, then loads the battle scene in the background. The new
 * scene is not switched to until the slider has been filled.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LoadingBarControl : MonoBehaviour
{
    #region attributes

    public GameObject shieldScreen;
    public GameObject loadingBarObj;
    public Slider mySlider;
    AsyncOperation async;

    #endregion

    #region methods

    public void LoadBar()
    {
        StartCoroutine(LoadingBar());
    }

    IEnumerator LoadingBar()
    {
        shieldScreen.SetActive(true);
        loadingBarObj.SetActive(true);

        // Holding activation makes Unity stop progress at 0.9. The check below releases it at that
        // point. The loop yields once per frame until the load finishes.
        async = SceneManager.LoadSceneAsync("ColorBattle");
        async.allowSceneActivation = false;

        while (!async.isDone)
        {
            mySlider.value = async.progress;
            if (async.progress == 0.9f)
            {
                mySlider.value = 1f;
                async.allowSceneActivation = true;
            }
            yield return null;
        }
    }

    #endregion
}
