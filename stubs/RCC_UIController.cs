// Stand-in for the car-controller package's UI button, outside code that is not held here: only
// the member that TriggerSpeed uses.
using UnityEngine;

public class RCC_UIController : MonoBehaviour
{
    public bool pressing;
}
