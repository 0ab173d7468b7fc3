using System.Collections.Generic;
using UnityEngine;

public class skyboxchange : MonoBehaviour
{
    public Material  mycamera;
   public List<Material> lst_mateials = new List<Material>();

    void Start()
    {
        // Currentlevel is 1-based (level 1 picks element 0); an unset key reads as level 1.
        gameObject.GetComponent<Camera>().GetComponent<Skybox>().material = lst_mateials[PlayerPrefs.GetInt("Currentlevel", 1) - 1];
    }
    void Update()
    {
    }
}
