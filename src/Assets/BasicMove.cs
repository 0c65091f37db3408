/*
 * Moves the object named Linkun with d, z, q and s, adding sprint movement while left shift is
 * held and the StaminaBar's Stamina is above zero. Each frame it then drains or refills that
 * Stamina, hides the bar when it is nearly full, and pushes the value to the slider through
 * SetStamina.
 */
using UnityEngine;

public class BasicMove : MonoBehaviour
{
    public int speed = 3;
    public int sprint = 5;
    public Transform PlayerTransform;
    public StaminaBar Stamina;

    // Start is called before the first frame update
    void Start()
    {
        // Replaces any PlayerTransform set in the Inspector with the transform of the scene object
        // named Linkun.
        PlayerTransform = GameObject.Find("Linkun").GetComponent<Transform>();
        Stamina.SetMaxStamina();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey("d"))
        {
            PlayerTransform.Translate(Vector2.right * Time.deltaTime * speed);
            // Sprint adds to the base move rather than replacing it, so shift with d moves 3 + 5 =
            // 8 units per second, and each held direction drains 0.5 stamina per second.
            if (Input.GetKey("left shift") && Stamina.Stamina > 0F)
            {
                PlayerTransform.Translate(Vector2.right * Time.deltaTime * sprint);
                Stamina.Stamina = Stamina.Stamina - Time.deltaTime * 0.5F;
            }
        }

        if (Input.GetKey("z"))
        {
            PlayerTransform.Translate(Vector2.up * Time.deltaTime * speed);
            if (Input.GetKey("left shift") && Stamina.Stamina > 0F)
            {
                PlayerTransform.Translate(Vector2.up * Time.deltaTime * sprint);
                Stamina.Stamina = Stamina.Stamina - Time.deltaTime * 0.5F;
            }
        }

        if (Input.GetKey("q"))
        {
            PlayerTransform.Translate(Vector2.left * Time.deltaTime * speed);
            if (Input.GetKey("left shift") && Stamina.Stamina > 0F)
            {
                PlayerTransform.Translate(Vector2.left * Time.deltaTime * sprint);
                Stamina.Stamina = Stamina.Stamina - Time.deltaTime * 0.5F;
            }
        }
        
         if (Input.GetKey("s"))
        {
            PlayerTransform.Translate(Vector2.down * Time.deltaTime * speed);
            if (Input.GetKey("left shift") && Stamina.Stamina > 0F)
            {
                PlayerTransform.Translate(Vector2.down * Time.deltaTime * sprint);
                Stamina.Stamina = Stamina.Stamina - Time.deltaTime * 0.5F;
            }
        }

        // Stamina refills at 1.5 per second whenever shift is up, and it can end slightly above
        // 100 because the check comes before the add.
        if (Stamina.Stamina < 100F && !Input.GetKey("left shift"))
        {
            Stamina.Stamina = Stamina.Stamina + Time.deltaTime * 1.5F;
        }


        // Hides the bar through its CanvasGroup while stamina is above 95.
        if (Stamina.Stamina > 95F)
        {
            Stamina.Canvasgroup.alpha = 0F;
        }
        else
        {
            Stamina.Canvasgroup.alpha = 1F;
        }

        Stamina.SetStamina();
    }
}
