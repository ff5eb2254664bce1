/*
 * Reads the saved "CharacterOption" choice from PlayerPrefs once and shows the matching name in
 * this object's Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShowOption : MonoBehaviour {

    private Text ctxt;
    private int CharacterSelected;

	// Use this for initialization
	void Start () {
        ctxt = gameObject.GetComponent<Text>();
        // An unsaved key yields 0, so the first name shows by default.
        CharacterSelected= PlayerPrefs.GetInt("CharacterOption");
        switch (CharacterSelected)
        {
            case 0:
                ctxt.text="貂蟬";
                break;
            case 1:
                ctxt.text = "武松";
                break;
        }
    }

    // Update is called once per frame
    void Update () {
		
	}
}
