/*
 * Checks the player scripts through a scene that is rebuilt for every test, because xUnit creates
 * a new JobTests per test and the field runs Scene.Build. Each test drives frames with held keys
 * and reads results back from components. Build also resets deltaTime to 0.02, which some tests
 * then raise.
 */
using System;
using UnityEngine;
using Xunit;

public class JobTests
{
    readonly GameObject scene = Scene.Build();

    (double, double) Move(params string[] keys)
    {
        Scene.Frame(scene, keys);
        var position = scene.GetComponent<Transform>().position;
        // Rounding to three places absorbs float error, since products like 0.02F times a speed
        // are not exact.
        return (Math.Round(position.x, 3), Math.Round(position.y, 3));
    }

    [Fact]
    public void WalkingMovesBySpeed()
    {
        // With deltaTime 0.02, moving 0.06 per axis means 3 units per second.
        Assert.Equal((0.06, 0.06), Move("d", "z"));
    }

    [Fact]
    public void SprintingAddsSprintWhileStaminaLasts()
    {
        var bar = scene.GetComponent<StaminaBar>();
        Time.deltaTime = 0.04F;
        // At 0.04 seconds per frame, 0.32 per axis means 8 units per second; the opposite keys
        // then bring it back to the origin.
        Assert.Equal((0.32, 0.32), Move("d", "z", "left shift"));
        Assert.Equal((0.0, 0.0), Move("q", "s", "left shift"));
        // The third argument compares to three decimal places.
        Assert.Equal(99.92, bar.Stamina, 3);
        bar.Stamina = 0F;
        // With stamina at zero, 0.12 in 0.04 seconds is 3 units per second, the walking rate.
        Assert.Equal((0.12, 0.0), Move("d", "left shift"));
    }

    [Fact]
    public void StaminaBarRefillsAndShowsAt95OrBelow()
    {
        var bar = scene.GetComponent<StaminaBar>();
        bar.Stamina = 95F;
        Scene.Frame(scene, "left shift");
        Assert.Equal((100F, 95F, 1F), (bar.slider.maxValue, bar.slider.value, bar.Canvasgroup.alpha));
        Time.deltaTime = 0.04F;
        Scene.Frame(scene);
        // Rising by 0.06 in 0.04 seconds is 1.5 per second.
        Assert.Equal((95.06F, 0F), (bar.slider.value, bar.Canvasgroup.alpha));
    }

    [Fact]
    public void HelpPanelHidesOn1OrAmpersandAndShowsOn2()
    {
        foreach (var (key, alpha) in new[] { ("1", 0F), ("2", 1F), ("&", 0F) })
        {
            Scene.Frame(scene, key);
            // An empty frame after each key releases it before alpha is read.
            Scene.Frame(scene);
            Assert.Equal(alpha, scene.GetComponent<HelpMenu>().CanvasGroup.alpha);
        }
    }

    [Fact]
    public void TextPanelStartsShownAndBlank()
    {
        var panel = scene.GetComponent<TextScipt>();
        Assert.Equal((1F, " "), (panel.CanvasGroup.alpha, panel.text.text));
    }

    [Fact]
    public void HealthBarShowsHealth()
    {
        var health = scene.GetComponent<HealthBar>();
        health.SetMaxHealth();
        Assert.Equal((100F, 100F), (health.slider.maxValue, health.slider.value));
        health.Health = 40F;
        health.SetHealth();
        Assert.Equal(40F, health.slider.value);
    }
}
