/*
 * Awake stores this component in the static Instance, exposing the nitro particle and image
 * objects.
 */
using UnityEngine;

public class Gamemanager : MonoBehaviour
{
    public static Gamemanager Instance;
    public GameObject particlesnitro, nitroboostimg;

    void Awake()
    {
        Instance = this;
    }
}
