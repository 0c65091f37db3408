using UnityEngine;
using UnityEngine.UI;

public class TextScipt : MonoBehaviour
{
    public CanvasGroup CanvasGroup;
    public Text text;

    // Start is called before the first frame update
    void Start()

    {
        // The panel starts fully shown with a single space, not empty text.
        CanvasGroup.alpha = 1F;
        text.text = " ";
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
