/*
 * Shows and hides a help panel by its CanvasGroup alpha: key 2 shows it when hidden, key 1 hides
 * it when shown, and & hides it in either state.
 */
using UnityEngine;

public class HelpMenu : MonoBehaviour
{
    public CanvasGroup CanvasGroup;

    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyUp("&") || (Input.GetKeyUp("1") && CanvasGroup.alpha == 1F))
        {
            CanvasGroup.alpha = 0F;
        }

        if (Input.GetKeyUp("2") && CanvasGroup.alpha == 0F)
        {
            CanvasGroup.alpha = 1F;
        }
    }
}
