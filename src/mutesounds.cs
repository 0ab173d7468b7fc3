/*
 * Toggles global audio mute, keeps the choice in PlayerPrefs under "Sound", and shows onText or
 * offText to match. On start, any stored value other than "muted", including none at all, begins
 * unmuted.
 */
using UnityEngine;

public class mutesounds : MonoBehaviour {
	public bool muted;
	
	[SerializeField]
	GameObject onText;
	
	[SerializeField]
	GameObject offText;

	void Start () {
		muted = PlayerPrefs.GetString ("Sound") == "muted";
		
		if (muted) {
			AudioListener.volume = 0;
			SetOnOff (false);
		} else {
			AudioListener.volume = 1;
			SetOnOff (true);
		}
	}
	
	public void onClick(){
		if (!muted) {
			SetOnOff(false);
			AudioListener.volume = 0;
			muted = true;
			PlayerPrefs.SetString("Sound", "muted");
		}else{
			SetOnOff(true);
			AudioListener.volume = 1;
			muted = false;
			PlayerPrefs.SetString("Sound", "enabled");
		}
	}
	
	void SetOnOff(bool check){
		onText.SetActive (check);
		offText.SetActive (!check);
	}
}
