/*
 * Runs the tabbed options menu. It restores the volume, field-of-view and sensitivity sliders from
 * PlayerPrefs and pages through six panels with next and previous buttons. When disabled, it
 * writes the slider values back to PlayerPrefs. Every frame, the field-of-view slider drives both
 * the main camera and the scene camera.
 */
using UnityEngine;
using UnityEngine.UI;

public class TabMenueScript : MonoBehaviour
{
    /// <summary>
    /// ShuttOn handles pages 1 to 6, and any higher page leaves every panel hidden.
    /// </summary>
    [SerializeField] private int NumbersOfPannels;
    [SerializeField] private GameObject PannelOption;
    [SerializeField] private GameObject PannelCommands;
    [SerializeField] private GameObject PannelConnection;
    [SerializeField] private GameObject PannelAide;
    [SerializeField] private GameObject PannelBuilding;
    [SerializeField] private GameObject PannelTroupes;
    [SerializeField] private Camera SceneCamera;
    [SerializeField] private Slider VolSlider; 
    [SerializeField] private Slider FOVSlider;
    [SerializeField] private Slider SensiSlider;


    private int ActualPannel;
    /// <summary>
    /// Start replaces these initial values with the saved ones or the fallbacks.
    /// </summary>
    [HideInInspector] public float ValeurSauvegardeSOWVolumeO = 1.0f;
    [HideInInspector] public float ValeurSauvegardeSOWFOVO = 65.0f;
    [HideInInspector] public float ValeurSauvegardeSOWSensiO = 3.0f;
    // Start is called before the first frame update
    void Start()
    {
        // GetFloat returns 0 for a missing key, which is why 0 is treated as unset below.
        ValeurSauvegardeSOWVolumeO = PlayerPrefs.GetFloat("ValeurSauvegardeSOWVolumeO");
        ValeurSauvegardeSOWFOVO = PlayerPrefs.GetFloat("ValeurSauvegardeSOWFOVO");
        ValeurSauvegardeSOWSensiO = PlayerPrefs.GetFloat("ValeurSauvegardeSOWSensiO");

        if(ValeurSauvegardeSOWVolumeO == 0)
            ValeurSauvegardeSOWVolumeO = 1.0f;
        // A missing or zero FOV falls back to 65, as the reset button does.
        if (ValeurSauvegardeSOWFOVO == 0)
            ValeurSauvegardeSOWFOVO = 65.0f;
        // Sensitivity falls back to 1, while the reset button uses 3.
        if (ValeurSauvegardeSOWSensiO == 0)
            ValeurSauvegardeSOWSensiO = 1.0f;

        VolSlider.value = ValeurSauvegardeSOWVolumeO;
        FOVSlider.value = ValeurSauvegardeSOWFOVO;
        SensiSlider.value = ValeurSauvegardeSOWSensiO;


        PannelOption.SetActive(true);
        PannelCommands.SetActive(false);
        PannelConnection.SetActive(false);
        PannelAide.SetActive(false);
        PannelBuilding.SetActive(false);
        PannelTroupes.SetActive(false);
        ActualPannel = 1;
    }

    // Update is called once per frame
    void Update()
    {
        // The value is applied every frame, so a slider move shows at once.
        Camera.main.fieldOfView = FOVSlider.value;
        SceneCamera.fieldOfView = FOVSlider.value;
    }

    public void NextButton()
    {
        ActualPannel += 1;
        // Example: with six pages, Next from 6 gives 7, which wraps to 1.
        if(ActualPannel > NumbersOfPannels)
        {
            ActualPannel = 1;
        }
        // All panels are hidden first, so only the current page's panel stays on.
        ShuttOff();
        ShuttOn();
    }

    public void PreviousButton()
    {
        ActualPannel -= 1;
        if(ActualPannel < 1)
        {
            ActualPannel = NumbersOfPannels;
        }
        ShuttOff();
        ShuttOn();
    }

    void ShuttOff()
    {
        PannelOption.SetActive(false);
        PannelCommands.SetActive(false);
        PannelConnection.SetActive(false);
        PannelAide.SetActive(false);
        PannelBuilding.SetActive(false);
        PannelTroupes.SetActive(false);
    }

    void ShuttOn()
    {
        if(ActualPannel == 1)
        {
            PannelOption.SetActive(true);
        }
        if (ActualPannel == 2)
        {
            PannelCommands.SetActive(true);
        }
        if (ActualPannel == 3)
        {
            PannelConnection.SetActive(true);
        }
        if (ActualPannel == 4)
        {
            PannelAide.SetActive(true);
        }
        if (ActualPannel == 5)
        {
            PannelBuilding.SetActive(true);
        }
        if (ActualPannel == 6)
        {
            PannelTroupes.SetActive(true);
        }
    }


    /// <summary>
    /// Moving the sliders here also changes the values that OnDisable will save.
    /// </summary>
    public void BouttonResetAction()
    {
        VolSlider.value = 1.0f;
        FOVSlider.value = 65.0f;
        SensiSlider.value = 3.0f;

        ValeurSauvegardeSOWVolumeO = 1.0f;
        ValeurSauvegardeSOWFOVO = 65.0f;
        ValeurSauvegardeSOWSensiO = 3.0f;
    }

    public void BouttonQuitterAction()
    {
        Application.Quit();
    }

    void OnDisable()
    {
        // The slider values are saved rather than the fields, so any slider change since Start is
        // kept.
        PlayerPrefs.SetFloat("ValeurSauvegardeSOWVolumeO", (VolSlider.value));
        PlayerPrefs.SetFloat("ValeurSauvegardeSOWFOVO", (FOVSlider.value));
        PlayerPrefs.SetFloat("ValeurSauvegardeSOWSensiO", (SensiSlider.value));

        Debug.Log("Save Options");
    }
}
