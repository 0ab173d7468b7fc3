/*
 * When an object tagged "playernew" leaves this trigger, both RCC UI buttons are held pressed and
 * the nitro image and particles are shown; six seconds later nosfalsemethod releases the buttons
 * and hides the particles.
 */
using UnityEngine;

public class TriggerSpeed : MonoBehaviour
{
    /// <summary>
    /// Static, so all instances share it; in this code only Start sets it back to false.
    /// </summary>
    public static bool inair = false;
    public GameObject NosButton, Racebutton;
    // Start is called before the first frame update
    void Start()
    {
        inair = false;
    }
    public void nosfalsemethod()
    {
        NosButton.GetComponent<RCC_UIController>().pressing = false;
        Racebutton.GetComponent<RCC_UIController>().pressing = false;
        Debug.Log("nos methods working");
        Gamemanager.Instance.particlesnitro.SetActive(false);
    }
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "playernew")
        {
        }
    }
    void OnTriggerExit(Collider col)
    {
        if (col.gameObject.tag == "playernew")
        {
            inair = true;
            NosButton.GetComponent<RCC_UIController>().pressing = true;
            Racebutton.GetComponent<RCC_UIController>().pressing = true;
            Debug.Log("high speed trigger get working");
            // Invoke looks the method up by name, so renaming nosfalsemethod stops the release;
            // each exit queues its own call.
            Invoke("nosfalsemethod", 6);
            Gamemanager.Instance.nitroboostimg.SetActive(true);
            Gamemanager.Instance.particlesnitro.SetActive(true);

        }
    }
    // Update is called once per frame
    void Update()
    {

    }
}
