using UnityEngine;

public class Rigidbodymass : MonoBehaviour
{
    public Rigidbody rigidbodyms;
    public float mass;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Reset every frame, so inspector or runtime changes to mass are always overwritten.
        mass = 500;
        rigidbodyms = GetComponent<Rigidbody>();
        rigidbodyms.mass = mass;
    }
}
