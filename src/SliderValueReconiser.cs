using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows a slider's value times Multiplier as a rounded percentage, e.g. 0.75 with Multiplier 100
/// gives "75 %".
/// </summary>
public class SliderValueReconiser : MonoBehaviour
{
    [SerializeField] private Text ValueText;
    [SerializeField] private Slider Myslider;
    [SerializeField] private float Multiplier;
    private float value;
    // Start is called before the first frame update
    void Start()
    {
        value = 0;
        // Shown only until the first Update overwrites it.
        ValueText.text = "Not Set";
    }

    // Update is called once per frame
    void Update()
    {
        value = Myslider.value * Multiplier;
        ValueText.text = Mathf.Round(value) + " %";
    }
}
