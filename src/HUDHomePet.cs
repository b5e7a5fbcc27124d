/*
 * Shows a dialogue string on this HUD, first activating the HUD and its TopRoot, then hides the
 * HUD object three seconds later.
 */
using UnityEngine;
using UnityEngine.UI;


public class HUDHomePet : HUDComponent
{
    public GameObject mPetDialogue;
    public Text _text;
    public HUDHomePet()
    {

    }

    public void SetDialogue(string _string)
    {
        if (!base.gameObject.activeSelf)
            base.gameObject.SetActive(true);

        if (!TopRoot.gameObject.activeSelf)
            TopRoot.gameObject.SetActive(true);

        if(mPetDialogue != null)
        {
            // The Text is fetched from mPetDialogue once and then kept.
            if (_text == null)
                _text = mPetDialogue.GetComponent<Text>();
            _text.text = _string;
        }

        // Invoke finds HideHuD by its name, so renaming that method stops the hiding.
        Invoke("HideHuD", 3);
    }

    void HideHuD()
    {
        base.gameObject.SetActive(false);
    }
}
