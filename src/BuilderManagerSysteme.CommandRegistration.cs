using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

public partial class BuilderManagerSysteme : NetworkBehaviour
{
    /// <summary>
    /// Runs once, before the first use of BuilderManagerSysteme, so every command id below is
    /// mapped to its handler before any client command for this type reaches the server. Each id is
    /// an int that travels in the command message, and the server uses it to pick the handler. A
    /// client and server built from different registration tables will not agree on which handler
    /// an id means. Every id here must also stay distinct from the others, or one command would be
    /// routed to another's handler.
    /// </summary>
    static BuilderManagerSysteme()
    {
        // Each building, unit or missile family takes five consecutive ids, one for each level.
        // Base1 is -438180708 and Base5 is -438180704, so level n is Base1 + (n - 1). A level
        // added between existing ones would need its own id that collides with none of the blocks
        // here.
        kCmdCmdBase1 = -438180708;
        // The pattern on this line repeats for every command that follows. The static field keeps
        // the id, and the CmdDelegate wraps the static Invoke method that reads the message and
        // calls the instance command. The field must be assigned before registration, because the
        // registration call reads it.
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdBase1, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdBase1));
        kCmdCmdBase2 = -438180707;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdBase2, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdBase2));
        kCmdCmdBase3 = -438180706;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdBase3, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdBase3));
        kCmdCmdBase4 = -438180705;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdBase4, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdBase4));
        kCmdCmdBase5 = -438180704;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdBase5, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdBase5));
        // The Centra ids are positive, running from 813049686 to 813049690. The sign of an id
        // carries no meaning here; only its exact value and its uniqueness matter.
        kCmdCmdCentra1 = 813049686;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdCentra1, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdCentra1));
        kCmdCmdCentra2 = 813049687;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdCentra2, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdCentra2));
        kCmdCmdCentra3 = 813049688;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdCentra3, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdCentra3));
        kCmdCmdCentra4 = 813049689;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdCentra4, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdCentra4));
        kCmdCmdCentra5 = 813049690;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdCentra5, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdCentra5));
        // Silo levels 1 to 5 use the ids -422248940 to -422248936. These sit close to the Base
        // block but do not overlap it, since Base ends at -438180704.
        kCmdCmdSilo1 = -422248940;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdSilo1, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdSilo1));
        kCmdCmdSilo2 = -422248939;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdSilo2, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdSilo2));
        kCmdCmdSilo3 = -422248938;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdSilo3, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdSilo3));
        kCmdCmdSilo4 = -422248937;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdSilo4, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdSilo4));
        kCmdCmdSilo5 = -422248936;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdSilo5, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdSilo5));
        // Hopital ids run from -108883178 to -108883174.
        kCmdCmdHopital1 = -108883178;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdHopital1, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdHopital1));
        kCmdCmdHopital2 = -108883177;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdHopital2, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdHopital2));
        kCmdCmdHopital3 = -108883176;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdHopital3, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdHopital3));
        kCmdCmdHopital4 = -108883175;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdHopital4, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdHopital4));
        kCmdCmdHopital5 = -108883174;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdHopital5, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdHopital5));
        // Mur, the first of the defences, uses 124759307 to 124759311. This block lies near the
        // med block (125696809) and the car block (125395489), but neither overlaps it.
        kCmdCmdMur1 = 124759307;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdMur1, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdMur1));
        kCmdCmdMur2 = 124759308;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdMur2, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdMur2));
        kCmdCmdMur3 = 124759309;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdMur3, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdMur3));
        kCmdCmdMur4 = 124759310;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdMur4, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdMur4));
        kCmdCmdMur5 = 124759311;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdMur5, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdMur5));
        // Tourelle ids run from 1091661717 to 1091661721. The soldatlo block starts at 1093286115,
        // so the two stay apart.
        kCmdCmdTourelle1 = 1091661717;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdTourelle1, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdTourelle1));
        kCmdCmdTourelle2 = 1091661718;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdTourelle2, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdTourelle2));
        kCmdCmdTourelle3 = 1091661719;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdTourelle3, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdTourelle3));
        kCmdCmdTourelle4 = 1091661720;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdTourelle4, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdTourelle4));
        kCmdCmdTourelle5 = 1091661721;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdTourelle5, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdTourelle5));
        // Bunker ids run from 383332336 to 383332340.
        kCmdCmdBunker1 = 383332336;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdBunker1, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdBunker1));
        kCmdCmdBunker2 = 383332337;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdBunker2, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdBunker2));
        kCmdCmdBunker3 = 383332338;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdBunker3, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdBunker3));
        kCmdCmdBunker4 = 383332339;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdBunker4, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdBunker4));
        kCmdCmdBunker5 = 383332340;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdBunker5, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdBunker5));
        // Lanceur ids run from -1330952963 to -1330952959.
        kCmdCmdLanceur1 = -1330952963;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdLanceur1, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdLanceur1));
        kCmdCmdLanceur2 = -1330952962;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdLanceur2, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdLanceur2));
        kCmdCmdLanceur3 = -1330952961;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdLanceur3, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdLanceur3));
        kCmdCmdLanceur4 = -1330952960;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdLanceur4, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdLanceur4));
        kCmdCmdLanceur5 = -1330952959;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdLanceur5, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdLanceur5));
        // Caserne ids run from 308996156 to 308996160.
        kCmdCmdCaserne1 = 308996156;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdCaserne1, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdCaserne1));
        kCmdCmdCaserne2 = 308996157;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdCaserne2, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdCaserne2));
        kCmdCmdCaserne3 = 308996158;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdCaserne3, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdCaserne3));
        kCmdCmdCaserne4 = 308996159;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdCaserne4, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdCaserne4));
        kCmdCmdCaserne5 = 308996160;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdCaserne5, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdCaserne5));
        // Fabrique uses the lowest ids in this table, -1977136854 to -1977136850. These still fit
        // in the signed int range that the id field requires.
        kCmdCmdFabrique1 = -1977136854;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdFabrique1, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdFabrique1));
        kCmdCmdFabrique2 = -1977136853;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdFabrique2, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdFabrique2));
        kCmdCmdFabrique3 = -1977136852;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdFabrique3, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdFabrique3));
        kCmdCmdFabrique4 = -1977136851;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdFabrique4, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdFabrique4));
        kCmdCmdFabrique5 = -1977136850;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdFabrique5, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdFabrique5));
        // Appartement ids run from 1392247764 to 1392247768, the highest block registered here.
        kCmdCmdAppartement1 = 1392247764;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdAppartement1, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdAppartement1));
        kCmdCmdAppartement2 = 1392247765;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdAppartement2, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdAppartement2));
        kCmdCmdAppartement3 = 1392247766;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdAppartement3, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdAppartement3));
        kCmdCmdAppartement4 = 1392247767;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdAppartement4, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdAppartement4));
        kCmdCmdAppartement5 = 1392247768;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdAppartement5, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdAppartement5));
        // Entrepot ids run from -196516618 to -196516614.
        kCmdCmdEntrepot1 = -196516618;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdEntrepot1, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdEntrepot1));
        kCmdCmdEntrepot2 = -196516617;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdEntrepot2, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdEntrepot2));
        kCmdCmdEntrepot3 = -196516616;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdEntrepot3, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdEntrepot3));
        kCmdCmdEntrepot4 = -196516615;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdEntrepot4, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdEntrepot4));
        kCmdCmdEntrepot5 = -196516614;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdEntrepot5, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdEntrepot5));
        // The recruitment commands start here, and each one keeps the same five-level layout. The
        // inge ids run from -401787638 to -401787634.
        kCmdCmdinge1 = -401787638;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdinge1, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdinge1));
        kCmdCmdinge2 = -401787637;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdinge2, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdinge2));
        kCmdCmdinge3 = -401787636;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdinge3, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdinge3));
        kCmdCmdinge4 = -401787635;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdinge4, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdinge4));
        kCmdCmdinge5 = -401787634;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdinge5, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdinge5));
        // The med ids run from 125696809 to 125696813.
        kCmdCmdmed1 = 125696809;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdmed1, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdmed1));
        kCmdCmdmed2 = 125696810;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdmed2, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdmed2));
        kCmdCmdmed3 = 125696811;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdmed3, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdmed3));
        kCmdCmdmed4 = 125696812;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdmed4, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdmed4));
        kCmdCmdmed5 = 125696813;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdmed5, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdmed5));
        // The snip ids run from -392550165 to -392550161. They are close to the tank block at
        // -392009277, but the two blocks stay separate.
        kCmdCmdsnip1 = -392550165;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsnip1, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdsnip1));
        kCmdCmdsnip2 = -392550164;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsnip2, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdsnip2));
        kCmdCmdsnip3 = -392550163;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsnip3, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdsnip3));
        kCmdCmdsnip4 = -392550162;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsnip4, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdsnip4));
        kCmdCmdsnip5 = -392550161;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsnip5, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdsnip5));
        // The soldat ids run from 747505478 to 747505482.
        kCmdCmdsoldat1 = 747505478;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsoldat1, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdsoldat1));
        kCmdCmdsoldat2 = 747505479;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsoldat2, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdsoldat2));
        kCmdCmdsoldat3 = 747505480;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsoldat3, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdsoldat3));
        kCmdCmdsoldat4 = 747505481;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsoldat4, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdsoldat4));
        kCmdCmdsoldat5 = 747505482;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsoldat5, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdsoldat5));
        // The soldatlo ids run from 1093286115 to 1093286119. This family is separate from soldat
        // and needs its own five handlers.
        kCmdCmdsoldatlo1 = 1093286115;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsoldatlo1, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdsoldatlo1));
        kCmdCmdsoldatlo2 = 1093286116;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsoldatlo2, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdsoldatlo2));
        kCmdCmdsoldatlo3 = 1093286117;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsoldatlo3, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdsoldatlo3));
        kCmdCmdsoldatlo4 = 1093286118;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsoldatlo4, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdsoldatlo4));
        kCmdCmdsoldatlo5 = 1093286119;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsoldatlo5, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdsoldatlo5));
        // The car ids run from 125395489 to 125395493.
        kCmdCmdcar1 = 125395489;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdcar1, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdcar1));
        kCmdCmdcar2 = 125395490;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdcar2, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdcar2));
        kCmdCmdcar3 = 125395491;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdcar3, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdcar3));
        kCmdCmdcar4 = 125395492;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdcar4, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdcar4));
        kCmdCmdcar5 = 125395493;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdcar5, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdcar5));
        // The tank ids run from -392009277 to -392009273.
        kCmdCmdtank1 = -392009277;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdtank1, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdtank1));
        kCmdCmdtank2 = -392009276;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdtank2, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdtank2));
        kCmdCmdtank3 = -392009275;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdtank3, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdtank3));
        kCmdCmdtank4 = -392009274;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdtank4, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdtank4));
        kCmdCmdtank5 = -392009273;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdtank5, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdtank5));
        // The tanklo ids run from 1236267040 to 1236267044, distinct from the tank block.
        kCmdCmdtanklo1 = 1236267040;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdtanklo1, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdtanklo1));
        kCmdCmdtanklo2 = 1236267041;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdtanklo2, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdtanklo2));
        kCmdCmdtanklo3 = 1236267042;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdtanklo3, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdtanklo3));
        kCmdCmdtanklo4 = 1236267043;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdtanklo4, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdtanklo4));
        kCmdCmdtanklo5 = 1236267044;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdtanklo5, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdtanklo5));
        // The Missil ids run from 1217248014 to 1217248018.
        kCmdCmdMissil1 = 1217248014;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdMissil1, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdMissil1));
        kCmdCmdMissil2 = 1217248015;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdMissil2, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdMissil2));
        kCmdCmdMissil3 = 1217248016;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdMissil3, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdMissil3));
        kCmdCmdMissil4 = 1217248017;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdMissil4, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdMissil4));
        kCmdCmdMissil5 = 1217248018;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdMissil5, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdMissil5));
        // SpawnEffect is the only command here without levels, so it takes a single id.
        kCmdCmdSpawnEffect = -1390568184;
        UnityEngine.Networking.NetworkBehaviour.RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdSpawnEffect, new UnityEngine.Networking.NetworkBehaviour.CmdDelegate(BuilderManagerSysteme.InvokeCmdCmdSpawnEffect));
        // Adds this behaviour's name to the script table that NetworkCRC compares between client
        // and server when a connection is made. The name must match the class name exactly.
        // Renaming the class without changing this string would make the two sides' tables
        // disagree.
        NetworkCRC.RegisterBehaviour("BuilderManagerSysteme", 0);
    }
}
