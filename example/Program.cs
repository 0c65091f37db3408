/*
 * Builds a one-object scene from the player scripts, then runs it frame by frame from standard
 * input. Each input line lists the keys held for that frame, separated by commas. After each frame
 * it prints the position, the stamina bar and the panel state.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
    public static GameObject Build()
    {
        Time.deltaTime = 0.02F;
        var bar = new StaminaBar { slider = new Slider(), Canvasgroup = new CanvasGroup() };
        var linkun = new GameObject("Linkun", bar, new BasicMove { Stamina = bar }, new HealthBar { slider = new Slider() },
            new HelpMenu { CanvasGroup = new CanvasGroup { alpha = 1F } }, new TextScipt { CanvasGroup = new CanvasGroup(), text = new Text() }, new ToDo());
        // The components' Start methods run here, once, before the first Frame calls Update.
        linkun.SendMessage("Start");
        return linkun;
    }

    public static void Frame(GameObject scene, params string[] keys)
    {
        // Keys are set before Update, so the previous frame's keys become the last-held set that
        // GetKeyUp compares against.
        Input.SetKeys(keys);
        scene.SendMessage("Update");
    }

    public static void Main()
    {
        var scene = Build();
        var bar = scene.GetComponent<StaminaBar>();
        var text = scene.GetComponent<TextScipt>();
        for (string line; (line = Console.ReadLine()) != null;)
        {
            // An empty line splits to a single empty string, so no key is held that frame.
            Frame(scene, line.Split(','));
            Console.WriteLine($"{scene.GetComponent<Transform>().position} stamina {bar.slider.value} {bar.Canvasgroup.alpha}"
                + $" help {scene.GetComponent<HelpMenu>().CanvasGroup.alpha} text {text.CanvasGroup.alpha} \"{text.text.text}\"");
        }
    }
}
