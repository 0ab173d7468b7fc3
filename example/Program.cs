// The start: plays the engine's part for one scene, drives the SDK as the game's menus would, and
// prints what the scripts did. The first argument is the level.
using static System.Console;
using System.Reflection;
using System.Threading;
using SDK.Api;
using UnityEngine;

// Must be set before the Start pass below reads it; with no argument the level is 1, and a
// non-numeric argument makes int.Parse throw before anything runs.
PlayerPrefs.SetInt("Currentlevel", args.Length > 0 ? int.Parse(args[0]) : 1);

Gamemanager gamemanager = new GameObject().AddComponent<Gamemanager>();
gamemanager.particlesnitro = new GameObject();
gamemanager.nitroboostimg = new GameObject();

// The trigger reacts only to a collider whose object carries this tag, as GameTests checks with
// another tag.
GameObject car = new GameObject { tag = "playernew" };
Rigidbody body = car.AddComponent<Rigidbody>();
car.AddComponent<Rigidbodymass>();
Collider carCollider = car.AddComponent<Collider>();

GameObject camera = new GameObject();
camera.AddComponent<Camera>();
Skybox skybox = camera.AddComponent<Skybox>();
skyboxchange skyboxes = camera.AddComponent<skyboxchange>();
// Order matters: level n shows the material at index n-1, so level 1 prints day.
foreach (string name in new[] { "day", "sunset", "night" })
    skyboxes.lst_mateials.Add(new Material { name = name });
camera.AddComponent<mainCamera>().obj = car;

// The engine's serializer fills the private [SerializeField] labels.
GameObject sound = new GameObject();
mutesounds mute = sound.AddComponent<mutesounds>();
foreach (string label in new[] { "onText", "offText" })
    typeof(mutesounds).GetField(label, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(mute, new GameObject());

GameObject zone = new GameObject();
TriggerSpeed trigger = zone.AddComponent<TriggerSpeed>();
trigger.NosButton = new GameObject();
trigger.Racebutton = new GameObject();
RCC_UIController nos = trigger.NosButton.AddComponent<RCC_UIController>();
RCC_UIController race = trigger.Racebutton.AddComponent<RCC_UIController>();

// Each message reaches every object before the next message begins, so all Awake calls, including
// the one that sets Gamemanager.Instance, come before any Start.
GameObject[] scene = { gamemanager.gameObject, car, camera, sound, zone };
foreach (string message in new[] { "Awake", "Start", "Update" })
    foreach (GameObject gameObject in scene)
        gameObject.SendMessage(message);
// Update sets the mass to 500 whatever it held before.
WriteLine("car mass: " + body.mass);
WriteLine("skybox: " + skybox.material.name);

// onClick flips the muted state that Start read and saves it under the Sound key.
sound.SendMessage("onClick");
WriteLine("muted: " + mute.muted + ", volume " + AudioListener.volume + ", Sound saved as " + PlayerPrefs.GetString("Sound"));

// carCollider's object is the tagged car, so this exit starts the boost.
zone.SendMessage("OnTriggerExit", carCollider);
void PrintButtons() => WriteLine("nos pressing: " + nos.pressing + ", race pressing: " + race.pressing + ", inair: " + TriggerSpeed.inair);
PrintButtons();
// The boost ends after six seconds through a delayed Invoke on a pool thread; the 6.5-second sleep
// lets that run before the second print.
Thread.Sleep(6500);
PrintButtons();

// RateGame reads the package name through the Android bridge stub, which returns this value, so it
// is set first.
Application.identifier = "com.example.racing";
SDKControl sdk = new SDKControl();
// The stub client answers synchronously, so each handler is attached before the call that raises
// it.
sdk.onFinish += (s, e) => WriteLine("SDK onFinish: " + e.paramInt + ", " + e.paramString);
sdk.initSDK("flurry-id", "firebase-app-id", "firebase-key");
sdk.LogEventFirebase("level_end", "2");
sdk.loadExitAds();
WriteLine("exit ad loaded: " + sdk.isExitAdsLoad());
sdk.RateGame();

InterstitialAdControl interstitial = new InterstitialAdControl();
interstitial.AdLoaded += (s, e) => WriteLine("AdLoaded: " + e.param);
interstitial.AdDismissed += (s, e) => WriteLine("AdDismissed: " + e.param);
interstitial.AdError += (s, e) => WriteLine("AdError: " + e.param + ", " + e.error);
interstitial.setAdListener();
interstitial.loadAndShowAds("level_end");
// Nothing is loaded after the previous show, so this raises AdError.
interstitial.showAds("level_end");

RewaredAdControl rewarded = new RewaredAdControl();
rewarded.AdRewardedVideoAdLoaded += (s, e) => WriteLine("AdRewardedVideoAdLoaded");
rewarded.AdRewardedFinish += (s, e) => WriteLine("AdRewardedFinish");
rewarded.AdRewardedVideoAdFailedToLoad += (s, e) => WriteLine("AdRewardedVideoAdFailedToLoad: " + e.param);
rewarded.AdRewardedVideoCloseWithoutRewarded += (s, e) => WriteLine("AdRewardedVideoCloseWithoutRewarded");
rewarded.setRewardedVideoListener();
rewarded.loadAndShowRewarded();
