/*
 * Holds the Stamina value that BasicMove changes and mirrors it onto a slider, whose maximum
 * SetMaxStamina sets to 100.
 */
using UnityEngine;
using UnityEngine.UI;

public class StaminaBar : MonoBehaviour
{
    public Slider slider;
    public CanvasGroup Canvasgroup;
    public float Stamina = 100F;

    public void SetMaxStamina()
    {
        slider.maxValue = 100F;
        slider.value = Stamina;
    }

    public void SetStamina()
    {
        slider.value = Stamina;

    }
}
