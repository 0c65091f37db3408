/*
 * Mirrors the Health field onto a slider, and SetMaxHealth also sets the slider maximum to 100.
 */
using UnityEngine;
using UnityEngine.UI;

public class HealthBar : MonoBehaviour
{
    public Slider slider;
    public float Health = 100F;

    public void SetMaxHealth()
    {
        slider.maxValue = 100F;
        slider.value = Health;
    }

    public void SetHealth()
    {
        slider.value = Health;

    }
}
