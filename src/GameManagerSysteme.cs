/*
 * Toggles the tab menu with Escape, frees the cursor while it is open and locks it otherwise,
 * exposes the sensitivity slider as GMSSensivitySlider, and shows the start menu or the HUD
 * depending on whether a PLAYER1 object exists.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameManagerSysteme : MonoBehaviour
{
    [SerializeField] private GameObject MenuTabPannel;
    [SerializeField] private GameObject HUDNormalPannel;
    [SerializeField] private GameObject MenuPannel;
    private bool MenuOpen;

    [SerializeField] private Slider SliderSensiTab;

    [SerializeField] private GameObject CameraScene;

    [HideInInspector] public float GMSSensivitySlider;

    void Start()
    {
        MenuTabPannel.SetActive(false);
        MenuOpen = false;
        // Read once here so the value is set before the menu first opens; after that it follows
        // the slider only while the menu is open.
        GMSSensivitySlider = SliderSensiTab.value;
        HUDNormalPannel.SetActive(false);

    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            MenuOpen = !MenuOpen;
            MenuTabPannel.SetActive(MenuOpen);
        }

        if (MenuOpen == true)
        {
            GMSSensivitySlider = SliderSensiTab.value;
            Cursor.lockState = CursorLockMode.None;
            Cursor.visible = true;
        }
        if(MenuOpen == false)
        {
            // While CameraScene is active the cursor is left unlocked.
            if (CameraScene.activeSelf == false)
            {
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
            }
        }

        if (GameObject.Find("PLAYER1") != null) // On a crée notre joueur
        {
            MenuPannel.SetActive(false);
            HUDNormalPannel.SetActive(true);
        }
        else
        {
            MenuPannel.SetActive(true);
            HUDNormalPannel.SetActive(false);
        }

    }
}
