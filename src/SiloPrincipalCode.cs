using UnityEngine;

/// <summary>
/// Counts itself in the local player's silo total while it stands.
/// </summary>
public class SiloPrincipalCode : MonoBehaviour
{
    #region InitialisationVariable
    [SerializeField] string NameOfPlayer;
    #endregion

    #region ConstructionEtDestruction
    void Start()
    {
        LeBatimentEstConstruit();
    }

    void LeBatimentEstConstruit()
    {
        //Ajoute sa contribution au nombre total de batiment de cet type du joueur
        if(GameObject.Find("GameManager").GetComponent<Statistiques>().MyPlayerName != NameOfPlayer)
        {
            return;
        }
        GameObject.Find("GameManager").GetComponent<Statistiques>().SiloPlus1();
    }
    void LeBatimentEstDetruit()
    {
        //Enleve sa contribution au nombre total de batiment de cet type du joueur
        if(GameObject.Find("GameManager").GetComponent<Statistiques>().MyPlayerName != NameOfPlayer)
        {
            return;
        }
        GameObject.Find("GameManager").GetComponent<Statistiques>().SiloMoins1();
        //On le détruit.
        Destroy(gameObject);
    }
    #endregion
}
