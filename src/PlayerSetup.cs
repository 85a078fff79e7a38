/*
 * Gives each player object the first free name from PLAYER1 to PLAYER5, with a matching body
 * colour, and removes a sixth. Non-local copies have the listed components switched off. The local
 * one hands its name to Statistiques, enables its BuilderManagerSysteme and hides the scene
 * camera, which OnDisable shows again.
 */
using UnityEngine;
using UnityEngine.Networking;

public class PlayerSetup : NetworkBehaviour
{
//Cette Classe est sur le prefab de chaque joueur, regarde les joueurs existant pour ne pas avoir 2 joueurs avec le même nom, ne donne pas le nom du joueur si il est déjà pris

    [SerializeField]
    private Behaviour[] componentsToDisabled;

    Camera scenecamera;
    [SerializeField]
    private Renderer PartOfBodyColor;

    [SerializeField]
    private Material YellowMat, BlueMat, GreenMat, RedMat, PurpleMat;

    public string MyPlayerName;


    void Start()
    {
        // Names are chosen by looking up active objects already present in this scene by name, so
        // the result depends on which player objects exist when Start runs. The chain is ordered
        // so that the lowest free slot wins.
        if(GameObject.Find("PLAYER1") == null)
        {
            gameObject.name = "PLAYER1";
            MyPlayerName = "PLAYER1";
            PartOfBodyColor.material = YellowMat;
            Debug.Log("Le joueur 1 va apparaitre");
        }else{
            if(GameObject.Find("PLAYER2") == null)
            {
                gameObject.name = "PLAYER2";
                MyPlayerName = "PLAYER2";
                PartOfBodyColor.material = BlueMat;
                Debug.Log("Le joueur 2 va apparaitre");
            }else{
                if(GameObject.Find("PLAYER3") == null)
                {
                    gameObject.name = "PLAYER3";
                    MyPlayerName = "PLAYER3";
                    PartOfBodyColor.material = GreenMat;
                    Debug.Log("Le joueur 3 va apparaitre");
                }else{
                    if(GameObject.Find("PLAYER4") == null)
                    {
                        gameObject.name = "PLAYER4";
                        MyPlayerName = "PLAYER4";
                        PartOfBodyColor.material = RedMat;
                        Debug.Log("Le joueur 4 va apparaitre");
                    }else{
                        if(GameObject.Find("PLAYER5") == null)
                        {
                            gameObject.name = "PLAYER5";
                            MyPlayerName = "PLAYER5";
                            PartOfBodyColor.material = PurpleMat;
                            Debug.Log("Le joueur 5 va apparaitre");
                        }else{
                            Debug.Log("Serveur plein");
                            // Returning here keeps a removed object from disabling components,
                            // registering a name or touching the camera.
                            Destroy(gameObject);
                            return;
                        }
                    }
                }
            }
        }
        
        // Copies of other players keep their objects but lose the listed behaviours, so those
        // behaviours run only on the owning machine.
        if(isLocalPlayer == false)
        {
            for(int i = 0; i < componentsToDisabled.Length; i++)
            {
                componentsToDisabled[i].enabled = false;
            }
        }else{

            //des qu'on rentre dans le serv on donne notre nom au statistique
            GameObject.Find("GameManager").GetComponent<Statistiques>().MyPlayerName = MyPlayerName;
            // on active le fonctionement de PossesionDeLordiBat,ShowBuildingOnTheWay,InitiationDeLaPhaseDeConstruction & WhatAreTheBuilding de la main du perso;
            gameObject.GetComponent<BuilderManagerSysteme>().enabled = true;

            // The camera reference is kept because Camera.main cannot find the camera once it is
            // deactivated. It is stored only for the local player, so only that player's OnDisable
            // restores it.
            scenecamera = Camera.main;
            if(scenecamera != null)
            {
                scenecamera.gameObject.SetActive(false);
            }
        }
    }

    void OnDisable()
    {
        if(scenecamera != null)
        {
            scenecamera.gameObject.SetActive(true);
        }
    }
}
