using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

/// <summary>
/// Match clock shown on the HUD. GameAreRunning, TimerOverallGame and MinuteIndice are SyncVars, so
/// the values written on the server reach the clients.
/// </summary>
public class GameTimerScript : NetworkBehaviour
{
    [SyncVar] public bool GameAreRunning;
    [SyncVar] public float TimerOverallGame;
    private int TimeOverallGameRound;

    [SyncVar] private int MinuteIndice;

    [SerializeField] private GameObject NormalHUDPannel;
    [SerializeField] private Text AffichageTemps;

    void Update()
    {
        // Every instance adds Time.deltaTime each frame. On clients, SyncVar updates from the
        // server overwrite the locally counted value.
        if (NormalHUDPannel.activeSelf == true && GameAreRunning == true) // On a crée notre joueur
        {
            TimerOverallGame = TimerOverallGame + Time.deltaTime;
            // The seconds roll over after passing 60. Example: 60.02 becomes 0, and the minute
            // count goes up by one.
            if (TimerOverallGame > 60)
            {
                TimerOverallGame = 0;
                // MinuteIndice is synced too, so a client whose count the server's wrapped value resets
                // before 60 still shows the server's minutes.
                MinuteIndice++;
            }

            TimeOverallGameRound = Mathf.FloorToInt(TimerOverallGame);
            // Seconds are shown without a leading zero. Example: 2 minutes and 5 seconds shows as
            // "2 : 5".
            AffichageTemps.text = (MinuteIndice + " : " + TimeOverallGameRound).ToString();
        }
        else if (NormalHUDPannel.activeSelf == true && GameAreRunning == false)
        {
            AffichageTemps.text = ("Host clic P to start").ToString();
        }
        else
        {
            AffichageTemps.text = ("ERREUR CRITIQUE").ToString();
            GameAreRunning = false;
            TimerOverallGame = 0;
            MinuteIndice = 0;
        }
    }

    /// <summary>
    /// Only sets the flag. Clients see the change only when it runs on the server, as with any
    /// SyncVar.
    /// </summary>
    public void RunningTheGame()
    {
        GameAreRunning = true;
        Debug.Log("Game is started");
    }
}
