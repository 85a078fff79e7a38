/*
 * Maps each network command of BuilderManagerSysteme to its invoker with Unity's UNet dispatcher,
 * once, when the type is first initialised. For each of 106 commands the static constructor first
 * stores an integer id in a static field. It then passes that same id, with the matching invoker
 * delegate, to NetworkBehaviour.RegisterCommandDelegate, which ties the id to the invoker for this
 * type. The commands come in 21 groups of five numbered variants plus a lone CmdSpawnEffect entry,
 * and inside each group the ids rise by one from variant 1 to variant 5. Last, the class name is
 * registered with NetworkCRC so the script takes part in UNet's client and server script check.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

public partial class BuilderManagerSysteme : NetworkBehaviour
{
    /// <summary>
    /// A static constructor runs at most once per type, before the first instance is created or any
    /// static member is used. Every command id is therefore mapped to its invoker before a
    /// BuilderManagerSysteme object can receive a command. It takes no parameters and cannot be
    /// called directly, because the runtime decides when it runs.
    /// </summary>
    static BuilderManagerSysteme()
    {
        // Each field is assigned before it is registered. Static numeric fields start at 0, so
        // swapping the two lines would register InvokeCmdCmdBase1 under 0 instead of -438180708,
        // and the field would then hold a value that nothing was registered under.
        kCmdCmdBase1 = -438180708;
        // The id serves as the lookup key for this invoker when a command arrives, so every id in
        // this table needs its own value. The Base ids run -438180708, -438180707 and so on up to
        // -438180704, one apart.
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdBase1, InvokeCmdCmdBase1);
        kCmdCmdBase2 = -438180707;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdBase2, InvokeCmdCmdBase2);
        kCmdCmdBase3 = -438180706;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdBase3, InvokeCmdCmdBase3);
        kCmdCmdBase4 = -438180705;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdBase4, InvokeCmdCmdBase4);
        kCmdCmdBase5 = -438180704;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdBase5, InvokeCmdCmdBase5);
        // Centra uses positive ids, 813049686 to 813049690. The sign has no meaning to the
        // registration, because only the integer value is used as the key.
        kCmdCmdCentra1 = 813049686;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdCentra1, InvokeCmdCmdCentra1);
        kCmdCmdCentra2 = 813049687;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdCentra2, InvokeCmdCmdCentra2);
        kCmdCmdCentra3 = 813049688;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdCentra3, InvokeCmdCmdCentra3);
        kCmdCmdCentra4 = 813049689;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdCentra4, InvokeCmdCmdCentra4);
        kCmdCmdCentra5 = 813049690;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdCentra5, InvokeCmdCmdCentra5);
        // Silo variant 1 is -422248940, so variant 5 is -422248940 + 4 = -422248936, following the
        // same one-step pattern as every group.
        kCmdCmdSilo1 = -422248940;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdSilo1, InvokeCmdCmdSilo1);
        kCmdCmdSilo2 = -422248939;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdSilo2, InvokeCmdCmdSilo2);
        kCmdCmdSilo3 = -422248938;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdSilo3, InvokeCmdCmdSilo3);
        kCmdCmdSilo4 = -422248937;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdSilo4, InvokeCmdCmdSilo4);
        kCmdCmdSilo5 = -422248936;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdSilo5, InvokeCmdCmdSilo5);
        // Hopital ids run from -108883178 to -108883174. Each id and invoker pair is registered
        // independently of the pairs around it.
        kCmdCmdHopital1 = -108883178;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdHopital1, InvokeCmdCmdHopital1);
        kCmdCmdHopital2 = -108883177;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdHopital2, InvokeCmdCmdHopital2);
        kCmdCmdHopital3 = -108883176;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdHopital3, InvokeCmdCmdHopital3);
        kCmdCmdHopital4 = -108883175;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdHopital4, InvokeCmdCmdHopital4);
        kCmdCmdHopital5 = -108883174;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdHopital5, InvokeCmdCmdHopital5);
        // Mur ids run from 124759307 to 124759311. The size of an id does not matter here, only
        // that it differs from every other id in the table.
        kCmdCmdMur1 = 124759307;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdMur1, InvokeCmdCmdMur1);
        kCmdCmdMur2 = 124759308;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdMur2, InvokeCmdCmdMur2);
        kCmdCmdMur3 = 124759309;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdMur3, InvokeCmdCmdMur3);
        kCmdCmdMur4 = 124759310;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdMur4, InvokeCmdCmdMur4);
        kCmdCmdMur5 = 124759311;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdMur5, InvokeCmdCmdMur5);
        // Tourelle ids run from 1091661717 to 1091661721. The nearby soldatlo group starts at
        // 1093286115, so the two ranges stay well apart.
        kCmdCmdTourelle1 = 1091661717;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdTourelle1, InvokeCmdCmdTourelle1);
        kCmdCmdTourelle2 = 1091661718;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdTourelle2, InvokeCmdCmdTourelle2);
        kCmdCmdTourelle3 = 1091661719;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdTourelle3, InvokeCmdCmdTourelle3);
        kCmdCmdTourelle4 = 1091661720;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdTourelle4, InvokeCmdCmdTourelle4);
        kCmdCmdTourelle5 = 1091661721;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdTourelle5, InvokeCmdCmdTourelle5);
        kCmdCmdBunker1 = 383332336;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdBunker1, InvokeCmdCmdBunker1);
        kCmdCmdBunker2 = 383332337;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdBunker2, InvokeCmdCmdBunker2);
        kCmdCmdBunker3 = 383332338;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdBunker3, InvokeCmdCmdBunker3);
        kCmdCmdBunker4 = 383332339;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdBunker4, InvokeCmdCmdBunker4);
        kCmdCmdBunker5 = 383332340;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdBunker5, InvokeCmdCmdBunker5);
        // Lanceur runs -1330952963 + 4 = -1330952959. Adding one to a negative id moves it toward
        // zero, so variant 5 has the smallest magnitude in this group.
        kCmdCmdLanceur1 = -1330952963;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdLanceur1, InvokeCmdCmdLanceur1);
        kCmdCmdLanceur2 = -1330952962;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdLanceur2, InvokeCmdCmdLanceur2);
        kCmdCmdLanceur3 = -1330952961;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdLanceur3, InvokeCmdCmdLanceur3);
        kCmdCmdLanceur4 = -1330952960;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdLanceur4, InvokeCmdCmdLanceur4);
        kCmdCmdLanceur5 = -1330952959;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdLanceur5, InvokeCmdCmdLanceur5);
        kCmdCmdCaserne1 = 308996156;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdCaserne1, InvokeCmdCmdCaserne1);
        kCmdCmdCaserne2 = 308996157;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdCaserne2, InvokeCmdCmdCaserne2);
        kCmdCmdCaserne3 = 308996158;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdCaserne3, InvokeCmdCmdCaserne3);
        kCmdCmdCaserne4 = 308996159;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdCaserne4, InvokeCmdCmdCaserne4);
        kCmdCmdCaserne5 = 308996160;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdCaserne5, InvokeCmdCmdCaserne5);
        // -1977136854 is the lowest id in the table and still lies above int.MinValue
        // (-2147483648), so the +1 steps in no group wrap around.
        kCmdCmdFabrique1 = -1977136854;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdFabrique1, InvokeCmdCmdFabrique1);
        kCmdCmdFabrique2 = -1977136853;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdFabrique2, InvokeCmdCmdFabrique2);
        kCmdCmdFabrique3 = -1977136852;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdFabrique3, InvokeCmdCmdFabrique3);
        kCmdCmdFabrique4 = -1977136851;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdFabrique4, InvokeCmdCmdFabrique4);
        kCmdCmdFabrique5 = -1977136850;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdFabrique5, InvokeCmdCmdFabrique5);
        kCmdCmdAppartement1 = 1392247764;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdAppartement1, InvokeCmdCmdAppartement1);
        kCmdCmdAppartement2 = 1392247765;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdAppartement2, InvokeCmdCmdAppartement2);
        kCmdCmdAppartement3 = 1392247766;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdAppartement3, InvokeCmdCmdAppartement3);
        kCmdCmdAppartement4 = 1392247767;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdAppartement4, InvokeCmdCmdAppartement4);
        kCmdCmdAppartement5 = 1392247768;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdAppartement5, InvokeCmdCmdAppartement5);
        kCmdCmdEntrepot1 = -196516618;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdEntrepot1, InvokeCmdCmdEntrepot1);
        kCmdCmdEntrepot2 = -196516617;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdEntrepot2, InvokeCmdCmdEntrepot2);
        kCmdCmdEntrepot3 = -196516616;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdEntrepot3, InvokeCmdCmdEntrepot3);
        kCmdCmdEntrepot4 = -196516615;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdEntrepot4, InvokeCmdCmdEntrepot4);
        kCmdCmdEntrepot5 = -196516614;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdEntrepot5, InvokeCmdCmdEntrepot5);
        // The lowercase group names (inge, med, snip, soldat, car, tank) are used as they stand.
        // Each invoker is bound by method-group conversion, so a misspelt invoker name fails to
        // compile instead of registering the wrong method.
        kCmdCmdinge1 = -401787638;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdinge1, InvokeCmdCmdinge1);
        kCmdCmdinge2 = -401787637;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdinge2, InvokeCmdCmdinge2);
        kCmdCmdinge3 = -401787636;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdinge3, InvokeCmdCmdinge3);
        kCmdCmdinge4 = -401787635;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdinge4, InvokeCmdCmdinge4);
        kCmdCmdinge5 = -401787634;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdinge5, InvokeCmdCmdinge5);
        kCmdCmdmed1 = 125696809;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdmed1, InvokeCmdCmdmed1);
        kCmdCmdmed2 = 125696810;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdmed2, InvokeCmdCmdmed2);
        kCmdCmdmed3 = 125696811;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdmed3, InvokeCmdCmdmed3);
        kCmdCmdmed4 = 125696812;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdmed4, InvokeCmdCmdmed4);
        kCmdCmdmed5 = 125696813;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdmed5, InvokeCmdCmdmed5);
        kCmdCmdsnip1 = -392550165;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsnip1, InvokeCmdCmdsnip1);
        kCmdCmdsnip2 = -392550164;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsnip2, InvokeCmdCmdsnip2);
        kCmdCmdsnip3 = -392550163;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsnip3, InvokeCmdCmdsnip3);
        kCmdCmdsnip4 = -392550162;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsnip4, InvokeCmdCmdsnip4);
        kCmdCmdsnip5 = -392550161;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsnip5, InvokeCmdCmdsnip5);
        // soldat (747505478 to 747505482) and soldatlo (1093286115 to 1093286119) are separate
        // groups with unrelated ids, so a soldatlo command never reaches a soldat invoker.
        kCmdCmdsoldat1 = 747505478;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsoldat1, InvokeCmdCmdsoldat1);
        kCmdCmdsoldat2 = 747505479;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsoldat2, InvokeCmdCmdsoldat2);
        kCmdCmdsoldat3 = 747505480;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsoldat3, InvokeCmdCmdsoldat3);
        kCmdCmdsoldat4 = 747505481;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsoldat4, InvokeCmdCmdsoldat4);
        kCmdCmdsoldat5 = 747505482;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsoldat5, InvokeCmdCmdsoldat5);
        kCmdCmdsoldatlo1 = 1093286115;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsoldatlo1, InvokeCmdCmdsoldatlo1);
        kCmdCmdsoldatlo2 = 1093286116;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsoldatlo2, InvokeCmdCmdsoldatlo2);
        kCmdCmdsoldatlo3 = 1093286117;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsoldatlo3, InvokeCmdCmdsoldatlo3);
        kCmdCmdsoldatlo4 = 1093286118;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsoldatlo4, InvokeCmdCmdsoldatlo4);
        kCmdCmdsoldatlo5 = 1093286119;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdsoldatlo5, InvokeCmdCmdsoldatlo5);
        // car ids (125395489 to 125395493) fall between Mur (124759307 onward) and med (125696809
        // onward). Since each group spans only five consecutive values, none of these ranges
        // overlap.
        kCmdCmdcar1 = 125395489;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdcar1, InvokeCmdCmdcar1);
        kCmdCmdcar2 = 125395490;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdcar2, InvokeCmdCmdcar2);
        kCmdCmdcar3 = 125395491;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdcar3, InvokeCmdCmdcar3);
        kCmdCmdcar4 = 125395492;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdcar4, InvokeCmdCmdcar4);
        kCmdCmdcar5 = 125395493;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdcar5, InvokeCmdCmdcar5);
        // tank ids (-392009277 to -392009273) lie close to snip (-392550165 to -392550161) but do
        // not overlap it. tanklo uses a separate positive range starting at 1236267040.
        kCmdCmdtank1 = -392009277;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdtank1, InvokeCmdCmdtank1);
        kCmdCmdtank2 = -392009276;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdtank2, InvokeCmdCmdtank2);
        kCmdCmdtank3 = -392009275;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdtank3, InvokeCmdCmdtank3);
        kCmdCmdtank4 = -392009274;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdtank4, InvokeCmdCmdtank4);
        kCmdCmdtank5 = -392009273;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdtank5, InvokeCmdCmdtank5);
        kCmdCmdtanklo1 = 1236267040;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdtanklo1, InvokeCmdCmdtanklo1);
        kCmdCmdtanklo2 = 1236267041;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdtanklo2, InvokeCmdCmdtanklo2);
        kCmdCmdtanklo3 = 1236267042;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdtanklo3, InvokeCmdCmdtanklo3);
        kCmdCmdtanklo4 = 1236267043;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdtanklo4, InvokeCmdCmdtanklo4);
        kCmdCmdtanklo5 = 1236267044;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdtanklo5, InvokeCmdCmdtanklo5);
        // Missil is the last group of five, running from 1217248014 to 1217248018.
        kCmdCmdMissil1 = 1217248014;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdMissil1, InvokeCmdCmdMissil1);
        kCmdCmdMissil2 = 1217248015;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdMissil2, InvokeCmdCmdMissil2);
        kCmdCmdMissil3 = 1217248016;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdMissil3, InvokeCmdCmdMissil3);
        kCmdCmdMissil4 = 1217248017;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdMissil4, InvokeCmdCmdMissil4);
        kCmdCmdMissil5 = 1217248018;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdMissil5, InvokeCmdCmdMissil5);
        // SpawnEffect is the only command without numbered siblings. Its id, -1390568184, falls
        // inside none of the five-value group ranges.
        kCmdCmdSpawnEffect = -1390568184;
        RegisterCommandDelegate(typeof(BuilderManagerSysteme), kCmdCmdSpawnEffect, InvokeCmdCmdSpawnEffect);
        // This runs only after all 106 command registrations. The string is passed as the
        // behaviour name for UNet's script check, and 0 is passed as the channel argument.
        NetworkCRC.RegisterBehaviour("BuilderManagerSysteme", 0);
    }
}
