using UnityEngine;

public class KeepAnimButton : MonoBehaviour
{
    #region methods

    /// <summary>
    /// SelectLevel enables this only on the text of unlocked levels, so only their numbers pulse.
    /// </summary>
    private void Update()
    {
        float scale = 1f + 0.1f * Mathf.Sin(Time.time * 4f);
        transform.localScale = new Vector3(scale, scale, 1f);
    }

    #endregion
}
