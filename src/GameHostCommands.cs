/*
 * Marks one player as host, shows HOST or CLIENT in a panel label, and lets only the host start
 * the game timer with the P key.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

/// <summary>
/// Only the local player named PLAYER1 gets host rights, so this depends on PlayerSetup naming having
/// run first.
/// </summary>
public class GameHostCommands : NetworkBehaviour
{
    #region Intialisation
    bool IAmTheHost;
    GameTimerScript _gametimerscript;
    Text HostLight;

    private void Start()
    {
        _gametimerscript = GameObject.Find("GameTimer").GetComponent<GameTimerScript>();
        // Both the name and isLocalPlayer are required, so the remote copy of PLAYER1 on other
        // machines stays a client.
        if(gameObject.name == "PLAYER1" && isLocalPlayer)
        {
            IAmTheHost = true;
            Debug.Log("Ce joueur devient host");
        }else{
            IAmTheHost = false;
            Debug.Log("il ne recoit pas les droit d'host");
        }
    }
    #endregion

    #region HostPanel
    private void Update()
    {
        // The label is looked up again each frame until it exists, so the panel may appear after
        // this object starts. The ?. avoids calling GetComponent after a failed Find.
        if(HostLight == null)
        {
            HostLight = GameObject.Find("HostLightOnPannel")?.GetComponent<Text>();
            if(HostLight == null) return;
        }

        if(IAmTheHost == false)
        {
            // The text is assigned only when it differs, so it is not rewritten every frame.
            if(HostLight.text != "- CLIENT -")
            {
                HostLight.text = "- CLIENT -";
            }
        }
        else if(IAmTheHost == true)
        {
            if(HostLight.text != "- HOST -")
            {
                HostLight.text = "- HOST -";
            }
            if(Input.GetKeyDown(KeyCode.P))
            {
                Debug.Log("Try to start the game");
                _gametimerscript.RunningTheGame();
            }
        }
    }
    #endregion
}
