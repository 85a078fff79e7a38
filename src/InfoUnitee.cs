using UnityEngine;

/// <summary>
/// Owner, health and target of a unit. When it goes, the local player's counter for its kind drops
/// if the unit is that player's.
/// </summary>
public class InfoUnitee : MonoBehaviour
{
    #region Initialisation
    public enum TypeDeUnitee { Ingenieur, Soldat, Tank }

    public string NameOfPlayer;
    public float VieDeUnitee;
    [HideInInspector] public float VieActuelDeUnitee;
    public bool IsACar;
    [HideInInspector] public GameObject CibleDeUnitee;

    [SerializeField] private int PrixDeUnitee;
    [SerializeField] private float PorteeDeUnitee;
    [SerializeField] private TypeDeUnitee CompteurDuJoueur; //la voiture et les tanks comptent comme des tanks

    void Start()
    {
        VieActuelDeUnitee = VieDeUnitee;
    }
    #endregion

    #region Cible
    void Update()
    {
        //La cible est l'unité ou le batiment ennemi le plus proche à portée, sinon aucune.
        CibleDeUnitee = null;
        float DistanceLaPlusProche = PorteeDeUnitee;
        foreach (GameObject Unitee in GameObject.FindGameObjectsWithTag("UniteeMobile"))
        {
            Viser(Unitee, Unitee.GetComponent<InfoUnitee>().NameOfPlayer, ref DistanceLaPlusProche);
        }
        foreach (GameObject Batiment in GameObject.FindGameObjectsWithTag("Batiment"))
        {
            Viser(Batiment, Batiment.GetComponent<InfoBatiment>().NameOfPlayer, ref DistanceLaPlusProche);
        }
    }

    void Viser(GameObject Cible, string Proprietaire, ref float DistanceLaPlusProche)
    {
        float Distance = Vector3.Distance(transform.position, Cible.transform.position);
        if (Proprietaire != NameOfPlayer && Distance <= DistanceLaPlusProche)
        {
            DistanceLaPlusProche = Distance;
            CibleDeUnitee = Cible;
        }
    }
    #endregion

    #region VieEtVente
    public void TakeDamage(float Degats)
    {
        // A unit already at zero is already going, so it does not go twice.
        if (VieActuelDeUnitee <= 0)
        {
            return;
        }
        VieActuelDeUnitee -= Degats;
        if (VieActuelDeUnitee <= 0)
        {
            LUniteeDisparait();
        }
    }

    public void VendreUnitee()
    {
        //Le prix revient au joueur local.
        GameObject.Find("GameManager").GetComponent<Statistiques>().PlayerMoney += PrixDeUnitee;
        LUniteeDisparait();
    }

    void LUniteeDisparait()
    {
        //Enleve sa contribution au nombre d'unités du joueur, seulement chez son joueur.
        Statistiques _statistiques = GameObject.Find("GameManager").GetComponent<Statistiques>();
        if (_statistiques.MyPlayerName == NameOfPlayer)
        {
            if (CompteurDuJoueur == TypeDeUnitee.Ingenieur)
            {
                _statistiques.EngineerMoins1();
            }
            else if (CompteurDuJoueur == TypeDeUnitee.Soldat)
            {
                _statistiques.SoldierMoins1();
            }
            else
            {
                _statistiques.TankMoins1();
            }
        }
        Destroy(gameObject);
    }
    #endregion
}
