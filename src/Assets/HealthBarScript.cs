using UnityEngine;

public partial class HealthBar : MonoBehaviour
{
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
