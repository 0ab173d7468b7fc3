/*
 * Holds a GameObject reference set in the Inspector; Start and Update do nothing.
 */
using UnityEngine;

public class mainCamera : MonoBehaviour {

    public GameObject obj;
	
	void Start (){
		
	}

	void Update () {
		
	}
}
