/*
 * xUnit tests that assemble scenes by hand on the stub engine, deliver lifecycle and trigger
 * messages through SendMessage in the engine's order, and assert the state the scripts leave
 * behind. Private serialized fields are filled by reflection, as the engine's serializer would.
 * Several checked values live in statics, so the assembly attribute runs the tests one at a time.
 */
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;

// PlayerPrefs, AudioListener.volume, TriggerSpeed.inair and Gamemanager.Instance are static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    [Fact]
    public void RigidbodymassSetsMassEveryUpdate()
    {
        GameObject car = new GameObject();
        Rigidbody body = car.AddComponent<Rigidbody>();
        car.AddComponent<Rigidbodymass>();
        // Set to another value first so the assertion shows that Update wrote 500, rather than
        // that 500 was already there.
        body.mass = 80;
        car.SendMessage("Update");
        Assert.Equal(500, body.mass);
    }

    [Fact]
    public void SkyboxchangePicksTheCurrentLevelsMaterialAndLevelOneWhenUnset()
    {
        GameObject camera = new GameObject();
        camera.AddComponent<Camera>();
        Skybox skybox = camera.AddComponent<Skybox>();
        skyboxchange skyboxes = camera.AddComponent<skyboxchange>();
        // Bare materials suffice because Assert.Same compares identity, not names.
        skyboxes.lst_mateials.AddRange(new[] { new Material(), new Material(), new Material() });
        // Currentlevel is unset at this point, so the first Start must fall back to level 1, index
        // 0; level 2 then maps to index 1.
        camera.SendMessage("Start");
        Assert.Same(skyboxes.lst_mateials[0], skybox.material);
        PlayerPrefs.SetInt("Currentlevel", 2);
        camera.SendMessage("Start");
        Assert.Same(skyboxes.lst_mateials[1], skybox.material);
    }

    [Fact]
    public void MutesoundsStartsFromTheStoredSettingAndClickToggles()
    {
        // With muted stored before Start, the expected state is volume 0, onText hidden and
        // offText shown.
        PlayerPrefs.SetString("Sound", "muted");
        GameObject onText = new GameObject(), offText = new GameObject();
        mutesounds mute = SoundToggle(onText, offText);
        mute.gameObject.SendMessage("Start");
        Assert.Equal((0f, false, true), (AudioListener.volume, onText.activeSelf, offText.activeSelf));

        // One click flips everything: volume back to 1, onText shown, offText hidden, and enabled
        // stored.
        mute.gameObject.SendMessage("onClick");
        Assert.Equal((1f, true, false), (AudioListener.volume, onText.activeSelf, offText.activeSelf));
        Assert.Equal("enabled", PlayerPrefs.GetString("Sound"));

        // A fresh component reads the stored enabled value and starts unmuted, which proves the
        // click persisted.
        mutesounds restarted = SoundToggle(new GameObject(), new GameObject());
        restarted.gameObject.SendMessage("Start");
        Assert.False(restarted.muted);
    }

    /// <summary>
    /// Builds a toggle on a new object, setting its private label fields by reflection.
    /// </summary>
    private static mutesounds SoundToggle(GameObject onText, GameObject offText)
    {
        mutesounds mute = new GameObject().AddComponent<mutesounds>();
        typeof(mutesounds).GetField("onText", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(mute, onText);
        typeof(mutesounds).GetField("offText", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(mute, offText);
        return mute;
    }

    [Fact]
    public void TriggerSpeedBoostsOnlyTheCarAndEndsAfterSixSeconds()
    {
        Gamemanager gamemanager = new GameObject().AddComponent<Gamemanager>();
        gamemanager.particlesnitro = new GameObject();
        gamemanager.nitroboostimg = new GameObject();
        // Both effects start inactive so the later assertions show that the boost turned them on.
        gamemanager.particlesnitro.SetActive(false);
        gamemanager.nitroboostimg.SetActive(false);
        GameObject zone = new GameObject();
        TriggerSpeed trigger = zone.AddComponent<TriggerSpeed>();
        trigger.NosButton = new GameObject();
        trigger.Racebutton = new GameObject();
        RCC_UIController nos = trigger.NosButton.AddComponent<RCC_UIController>();
        RCC_UIController race = trigger.Racebutton.AddComponent<RCC_UIController>();
        // Awake goes first, as in the engine, so Gamemanager.Instance points at this manager
        // before the zone's Start.
        gamemanager.gameObject.SendMessage("Awake");
        zone.SendMessage("Start");

        // A collider on an object tagged other must leave buttons, inair and effects untouched.
        zone.SendMessage("OnTriggerExit", new GameObject { tag = "other" }.AddComponent<Collider>());
        Assert.False(nos.pressing || race.pressing || TriggerSpeed.inair || gamemanager.particlesnitro.activeSelf);

        // The playernew tag starts the boost: both buttons pressed, inair set and both nitro
        // effects shown.
        zone.SendMessage("OnTriggerExit", new GameObject { tag = "playernew" }.AddComponent<Collider>());
        Assert.True(nos.pressing && race.pressing && TriggerSpeed.inair);
        Assert.True(gamemanager.particlesnitro.activeSelf && gamemanager.nitroboostimg.activeSelf);

        // Waits past six seconds; the stub's Invoke runs on a pool task, so this blocking sleep
        // does not hold it back. inair is not checked afterwards.
        Thread.Sleep(6500);
        Assert.False(nos.pressing || race.pressing || gamemanager.particlesnitro.activeSelf);
    }
}
