/*
 * Lets the player toggle between two character options, showing the matching sprite on this
 * object's Image, then saves the choice to PlayerPrefs under "CharacterOption" and loads scene
 * index 1. Next changes the selection and Update applies the sprite.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class CharacterMenu : MonoBehaviour {

    private Image m_Image;
    public Sprite m_Sprite0;
    public Sprite m_Sprite1;
    public int CharacterSelected = 0;
    private int LastSelected = 0;

    // Use this for initialization
    void Start () {
        m_Image=GetComponent<Image>();
        m_Image.sprite = m_Sprite0;
    }
	
	// Update is called once per frame
	void Update () {
		// The sprite is reassigned only when the selection differs from the last one applied;
		// LastSelected starts at 0, which matches the sprite set in Start.
		if(CharacterSelected !=LastSelected)
        {
            switch (CharacterSelected)
            {
                case 0:
                    m_Image.sprite = m_Sprite0;
                    break;
                case 1:
                    m_Image.sprite = m_Sprite1;
                    break;
            }
            LastSelected = CharacterSelected;
        }
			
	}
    public void Next()
    {
        // Wraps 0 to 1 to 0, so only the two sprite cases are reached.
        CharacterSelected = (CharacterSelected +1) % 2;
    }

    public void SaveSelected()
    {
        PlayerPrefs.SetInt("CharacterOption", CharacterSelected);
        Debug.Log(PlayerPrefs.GetInt("CharacterOption"));
        SceneManager.LoadScene(1);
    }
}
