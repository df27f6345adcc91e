/*
 * Lays out the credits panel for the display resolution, then hides it. A button toggles it
 * afterwards. Start stores the resolution first, because SetSizeImgCredits reads it. The layout
 * picks a size tier from the width, builds four nested frames from a board sized as ten by three
 * button cells, and positions four texts around the centre. panelCreditsHidden mirrors the panel's
 * active state so each button press can flip it.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuCredits : MonoBehaviour
{
    #region attributes

    public GameObject creditsPanel;
    public RectTransform background_01;
    public RectTransform background_02;
    public RectTransform background_03;
    public RectTransform background_04;

    public Text txt01;
    public Text txt02;
    public Text txt03;
    public Text txt04;

    /// <summary>
    /// These are cached once in Start, so the layout does not follow later resolution changes.
    /// </summary>
    private int widthResolutionGame;
    private int heightResolutionGame;

    private AudioSource audioSrc;
    public AudioClip clip;
    /// <summary>
    /// Set to true in Start just after the panel is hidden, so the first press shows it.
    /// </summary>
    private bool panelCreditsHidden;

    #endregion

    #region methods

    private void Start()
    {
        widthResolutionGame = Screen.currentResolution.width;
        heightResolutionGame = Screen.currentResolution.height;

        audioSrc = GetComponent<AudioSource>();
        SetSizeImgCredits();
        creditsPanel.SetActive(false);
        panelCreditsHidden = true;
    }

    /// <summary>
    /// Update has an empty body.
    /// </summary>
    private void Update()
    {

    }

    private void SetSizeImgCredits()
    {
        float margin = 0f;
        float border = 0f;
        float btnSize = 0f;
        float boardWidth, boardHeight;
        float topTextY = 0f;
        float bottomTextY = 0f;
        // This is integer division. For example, 1080 gives 540, and an odd 1081 also gives 540.
        float centerY = heightResolutionGame / 2;

        // Tiers run down by width: 1920+, 1600-1919, 1300-1599 and below 1300.
        if (widthResolutionGame >= 1920)
        {
            margin = 40f;
            border = 40f;
            btnSize = 120f;
            txt01.fontSize = 40;
            txt02.fontSize = 34;
            txt03.fontSize = 34;
            txt04.fontSize = 34;

            topTextY = centerY + 100;
            bottomTextY = centerY - 90;

            // Text
            txt01.GetComponent<RectTransform>().sizeDelta = new Vector3(400f, 100f, 0f);
            txt02.GetComponent<RectTransform>().sizeDelta = new Vector3(500f, 400f, 0f);
            txt03.GetComponent<RectTransform>().sizeDelta = new Vector3(700f, 300f, 0f);
            txt04.GetComponent<RectTransform>().sizeDelta = new Vector3(500f, 400f, 0f);
        }
        else if (widthResolutionGame >= 1600 && widthResolutionGame < 1920)
        {
            margin = 30f;
            border = 30f;
            btnSize = 100f;
            txt01.fontSize = 34;
            txt02.fontSize = 30;
            txt03.fontSize = 30;
            txt04.fontSize = 30;

            topTextY = centerY + 90;
            bottomTextY = centerY - 80;

            // Text
            txt01.GetComponent<RectTransform>().sizeDelta = new Vector3(360f, 90f, 0f);
            txt02.GetComponent<RectTransform>().sizeDelta = new Vector3(450f, 350f, 0f);
            txt03.GetComponent<RectTransform>().sizeDelta = new Vector3(650f, 250f, 0f);
            txt04.GetComponent<RectTransform>().sizeDelta = new Vector3(450f, 350f, 0f);
        }
        else if (widthResolutionGame >= 1300 && widthResolutionGame < 1600)
        {
            margin = 20f;
            border = 20f;
            btnSize = 90f;
            txt01.fontSize = 30;
            txt02.fontSize = 21;
            txt03.fontSize = 21;
            txt04.fontSize = 21;

            topTextY = centerY + 60;
            bottomTextY = centerY - 50;

            // Text
            txt01.GetComponent<RectTransform>().sizeDelta = new Vector3(250f, 60f, 0f);
            txt02.GetComponent<RectTransform>().sizeDelta = new Vector3(320f, 300f, 0f);
            txt03.GetComponent<RectTransform>().sizeDelta = new Vector3(600f, 200f, 0f);
            txt04.GetComponent<RectTransform>().sizeDelta = new Vector3(320f, 300f, 0f);
        }
        else if (widthResolutionGame < 1300)
        {
            margin = 20f;
            border = 20f;
            btnSize = 80f;
            txt01.fontSize = 26;
            txt02.fontSize = 20;
            txt03.fontSize = 20;
            txt04.fontSize = 20;

            topTextY = centerY + 60;
            bottomTextY = centerY - 50;

            // Text
            txt01.GetComponent<RectTransform>().sizeDelta = new Vector3(250f, 60f, 0f);
            txt02.GetComponent<RectTransform>().sizeDelta = new Vector3(300f, 300f, 0f);
            txt03.GetComponent<RectTransform>().sizeDelta = new Vector3(500f, 200f, 0f);
            txt04.GetComponent<RectTransform>().sizeDelta = new Vector3(300f, 300f, 0f);
        }

        // Backgrounds
        boardWidth = 10 * (btnSize + border) + border;
        boardHeight = 3 * (btnSize + margin) + margin; 

        // Continuing that example, the frames become 1560×440, then 1540×420, then 1460×340, then
        // 1440×320. The innermost frame's width sets the side text positions.
        background_01.sizeDelta = new Vector3(boardWidth - (2 * border), boardHeight - (2 * margin), 0f);
        background_02.sizeDelta = new Vector3(background_01.sizeDelta.x - 20, background_01.sizeDelta.y - 20, 0f);
        background_03.sizeDelta = new Vector3(background_02.sizeDelta.x - 80, background_02.sizeDelta.y - 80, 0f);
        background_04.sizeDelta = new Vector3(background_03.sizeDelta.x - 20, background_03.sizeDelta.y - 20, 0f);
        txt01.GetComponent<RectTransform>().position = new Vector3(widthResolutionGame / 2, topTextY, 0f);
        // txt02 is placed against the left edge of the innermost frame. Its centre sits half its
        // preferred width plus one border inside that edge. For 1920 wide, that is 960 − 720 +
        // (preferredWidth/2 + 40).
        txt02.GetComponent<RectTransform>().position = new Vector3((widthResolutionGame / 2) - (background_04.sizeDelta.x / 2) + (txt02.preferredWidth / 2 + border), centerY, 0f);
        txt03.GetComponent<RectTransform>().position = new Vector3(widthResolutionGame / 2, bottomTextY, 0f);
        // txt04 mirrors that position against the right edge, using txt02's preferred width for
        // the offset.
        txt04.GetComponent<RectTransform>().position = new Vector3((widthResolutionGame / 2) + (background_04.sizeDelta.x / 2) - (txt02.preferredWidth / 2 + border), centerY, 0f);
    }

    /// <summary>
    /// The click plays on both show and hide. The flag flips together with SetActive, so the two
    /// stay in step.
    /// </summary>
    public void ShowHideImgCredits()
    {
        audioSrc.PlayOneShot(clip);
        if (panelCreditsHidden)
        {
            creditsPanel.SetActive(true);
            panelCreditsHidden = false;
        }
        else
        {
            creditsPanel.SetActive(false);
            panelCreditsHidden = true;
        }

    }
    #endregion
}
