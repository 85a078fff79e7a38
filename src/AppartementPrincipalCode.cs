using UnityEngine;

/// <summary>
/// Counts itself in the local player's apartment total while it stands.
/// </summary>
public class AppartementPrincipalCode : MonoBehaviour
{
    #region InitialisationVariable
    [SerializeField] private int PointDeVie = 600;
    [SerializeField] string NameOfPlayer;
    #endregion

    #region ConstructionEtDestruction
    void Start()
    {        
        LeBatimentEstConstruit();
    }

    void Update()
    {
        //Si le batiment n'est plus en vie il se détruit.
        if(PointDeVie <= 0)
        {
            LeBatimentEstDetruit();
        }
    }

    void LeBatimentEstConstruit()
    {
        //Ajoute sa contribution au nombre total de batiment de cet type du joueur
        if(GameObject.Find("GameManager").GetComponent<Statistiques>().MyPlayerName != NameOfPlayer)
        {
            return;
        }
        GameObject.Find("GameManager").GetComponent<Statistiques>().AppartementPlus1();
    }
    void LeBatimentEstDetruit()
    {
        //Enleve sa contribution au nombre total de batiment de cet type du joueur
        if(GameObject.Find("GameManager").GetComponent<Statistiques>().MyPlayerName != NameOfPlayer)
        {
            Destroy(gameObject);
            return;
        }
        GameObject.Find("GameManager").GetComponent<Statistiques>().AppartementMoins1();
        //On le détruit.
        Destroy(gameObject);
    }
    #endregion
}
