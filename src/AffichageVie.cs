/*
 * Shows a health bar that shrinks with damage and hides at full health. Start picks the stats
 * source from the object's tag and records the bar's original scale. FixedUpdate then rescales
 * only the bar's Y axis from current life over maximum life.
 */
using UnityEngine;

public class AffichageVie : MonoBehaviour
{
    #region Initialisation
    [SerializeField] private GameObject BarreDeVie; //la barre de la couleur de l'équipe

    private InfoUnitee _infoUnitee;
    private InfoBatiment _infoBatiment;


    /// <summary>
    /// An object tagged neither Batiment nor UniteeMobile leaves both references null, so
    /// FixedUpdate never touches the bar.
    /// </summary>
    void Start()
    {
        //On identifie le script sur cet objet de façon à connaitre ses stat.
        if(gameObject.tag == "Batiment")
        {
            _infoBatiment = gameObject.GetComponent<InfoBatiment>();
        }
        else if(gameObject.tag == "UniteeMobile")
        {
            _infoUnitee = gameObject.GetComponent<InfoUnitee>();
        }
        // The starting scale is the full-health size, and every later scale is computed from it
        // rather than from the current, already shrunk one.
        etatbarredevieX = BarreDeVie.transform.localScale.x;
        etatbarredevieY = BarreDeVie.transform.localScale.y;
        etatbarredevieZ = BarreDeVie.transform.localScale.z;
    }
    #endregion

//On calcul la grosseur de la barre par sa grosseur d'origine et sa vie actuelle.
    #region ChangeLaVieSurLeHud
    float etatbarredevieX, etatbarredevieY, etatbarredevieZ, newbarredevie;
    void FixedUpdate()
    {
        if(_infoUnitee != null)
        {
            // At or above maximum life the bar is hidden rather than drawn full.
            if(_infoUnitee.VieActuelDeUnitee >= _infoUnitee.VieDeUnitee)
            {
                BarreDeVie.SetActive(false);
            }
            else
            {
                BarreDeVie.SetActive(true);
                // Example: an original Y of 2 with 30 of 100 life gives 2 * 30 / 100 = 0.6.
                newbarredevie = etatbarredevieY * _infoUnitee.VieActuelDeUnitee / _infoUnitee.VieDeUnitee;
                BarreDeVie.transform.localScale = new Vector3(etatbarredevieX, newbarredevie, etatbarredevieZ);
            }
        }
        else if(_infoBatiment != null)
        {
            if(_infoBatiment.VieActuelDuBatiment >= _infoBatiment.VieDuBatiment)
            {
                BarreDeVie.SetActive(false);
            }
            else
            {
                BarreDeVie.SetActive(true);
                newbarredevie = etatbarredevieY * _infoBatiment.VieActuelDuBatiment / _infoBatiment.VieDuBatiment;
                BarreDeVie.transform.localScale = new Vector3(etatbarredevieX, newbarredevie, etatbarredevieZ);
            }
        }
    }
    #endregion
}
