using UnityEngine;

public partial class StaminaBar : MonoBehaviour
{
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
