/*
 * Server-side entry points that unpack incoming networked command messages for
 * BuilderManagerSysteme and pass the decoded arguments to the matching instance command method.
 * Each static handler has the shape of UNET's command delegate: it receives the target behaviour
 * as obj and a NetworkReader positioned at that command's payload. Every handler first checks
 * NetworkServer.active, and when that is false it logs an error and returns before reading
 * anything, so the command body never runs on a pure client. Handlers in the Centra, Silo,
 * Hopital, Mur, Tourelle, Bunker, Lanceur, Caserne, Fabrique, Appartement and Entrepot groups read
 * two Vector3 values, while the inge, med, snip and soldat handlers read one GameObject reference.
 * The read order and types must match what the sending side wrote for the same command, because
 * the reader has no field names to check against.
 */
using UnityEngine;
using UnityEngine.Networking;

public partial class BuilderManagerSysteme : NetworkBehaviour {
    /// <summary>
    /// Decodes a CmdCentra1 payload as two Vector3 values read back to back, each three floats or
    /// twelve bytes, so a 24-byte payload splits into bytes 0–11 for the first argument and bytes
    /// 12–23 for the second.
    /// </summary>
    protected static void InvokeCmdCmdCentra1(NetworkBehaviour obj, NetworkReader reader) {
        // NetworkServer.active is false in a process that only runs a client, so this branch stops
        // execution there; in a hosting process it is true and the call goes ahead.
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdCentra1 called on client.");
            // Returning here skips both the reads and the call, so the client side gets only the
            // log line and no state changes.
            return;
        }
        ((BuilderManagerSysteme)obj).CmdCentra1(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// C# evaluates arguments left to right, so the first ReadVector3 always feeds the first
    /// parameter of CmdCentra2; a sender that wrote the two vectors in the other order would get
    /// them swapped with no error.
    /// </summary>
    protected static void InvokeCmdCmdCentra2(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdCentra2 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdCentra2(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// The cast to BuilderManagerSysteme relies on the dispatcher passing this handler only an
    /// instance of that class; any other NetworkBehaviour in obj would throw InvalidCastException
    /// at the call.
    /// </summary>
    protected static void InvokeCmdCmdCentra3(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdCentra3 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdCentra3(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// Example: a payload holding (1,0,2) followed by (0,90,0) reaches CmdCentra4 with (1,0,2) as
    /// the first argument and (0,90,0) as the second; nothing in this handler validates or clamps
    /// either value.
    /// </summary>
    protected static void InvokeCmdCmdCentra4(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdCentra4 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdCentra4(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// Static, so it can be stored as a delegate without an instance; the target instance arrives
    /// through obj and is chosen by whoever dispatches the message.
    /// </summary>
    protected static void InvokeCmdCmdCentra5(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdCentra5 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdCentra5(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// The Silo group keeps the same two-Vector3 wire layout as Centra, so the bytes alone cannot
    /// tell the two apart; only the dispatch that picks this handler decides which instance method
    /// runs.
    /// </summary>
    protected static void InvokeCmdCmdSilo1(NetworkBehaviour obj, NetworkReader reader) {
        // The log text names the command, and it is the only sign in the console of which handler
        // was reached on a client.
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdSilo1 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdSilo1(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// Each handler consumes exactly the bytes for its own two arguments, and this code leaves
    /// anything after them in the reader unread.
    /// </summary>
    protected static void InvokeCmdCmdSilo2(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdSilo2 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdSilo2(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdSilo3(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdSilo3 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdSilo3(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdSilo4(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdSilo4 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdSilo4(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdSilo5(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdSilo5 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdSilo5(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// The Hopital handlers differ from the Silo ones only in the instance method they call; the
    /// guard, the argument count and the argument types are the same.
    /// </summary>
    protected static void InvokeCmdCmdHopital1(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdHopital1 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdHopital1(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdHopital2(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdHopital2 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdHopital2(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// In a process that hosts both server and client, this check passes and the command runs
    /// locally, because it tests server state, not whether a local client exists.
    /// </summary>
    protected static void InvokeCmdCmdHopital3(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdHopital3 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdHopital3(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdHopital4(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdHopital4 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdHopital4(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdHopital5(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdHopital5 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdHopital5(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// The Mur handlers pass their two vectors on unchanged, so any snapping, bounds checking or
    /// cost check on the positions has to happen inside CmdMur1 and its siblings, not in this
    /// decoder.
    /// </summary>
    protected static void InvokeCmdCmdMur1(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdMur1 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdMur1(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdMur2(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdMur2 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdMur2(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// The guard comes before the reads, so a client that reaches this handler never moves the
    /// reader's position.
    /// </summary>
    protected static void InvokeCmdCmdMur3(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdMur3 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdMur3(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdMur4(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdMur4 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdMur4(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdMur5(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdMur5 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdMur5(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// The cast happens only after the guard, so on a client a wrongly typed obj is never touched
    /// and the error log is the only effect.
    /// </summary>
    protected static void InvokeCmdCmdTourelle1(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdTourelle1 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdTourelle1(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdTourelle2(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdTourelle2 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdTourelle2(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// Trace for CmdTourelle3: the reader yields vector A, then vector B, and CmdTourelle3(A, B) is
    /// called exactly once; the handler returns nothing, so any result has to be applied by that
    /// method itself.
    /// </summary>
    protected static void InvokeCmdCmdTourelle3(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdTourelle3 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdTourelle3(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdTourelle4(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdTourelle4 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdTourelle4(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdTourelle5(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdTourelle5 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdTourelle5(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// Same two-vector layout as the groups above. A Bunker command whose sender wrote only one
    /// Vector3 would have its second read take whatever bytes follow in the reader.
    /// </summary>
    protected static void InvokeCmdCmdBunker1(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdBunker1 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdBunker1(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdBunker2(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdBunker2 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdBunker2(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// Nothing here records which client sent the command. Any per-player checks must come from
    /// state reachable through the instance in obj.
    /// </summary>
    protected static void InvokeCmdCmdBunker3(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdBunker3 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdBunker3(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdBunker4(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdBunker4 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdBunker4(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdBunker5(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdBunker5 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdBunker5(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// The Lanceur handlers share the delegate shape of every other handler here, so they can sit
    /// in the same lookup; only the instance method called at the end differs.
    /// </summary>
    protected static void InvokeCmdCmdLanceur1(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdLanceur1 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdLanceur1(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdLanceur2(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdLanceur2 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdLanceur2(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// Example: for CmdLanceur3, a first vector of (10,0,-4) and a second of (0,0,0) arrive exactly
    /// as sent, zeros included, because no default substitution happens in this decoder.
    /// </summary>
    protected static void InvokeCmdCmdLanceur3(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdLanceur3 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdLanceur3(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdLanceur4(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdLanceur4 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdLanceur4(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdLanceur5(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdLanceur5 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdLanceur5(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// Caserne commands follow the same rule: guard, read two Vector3 values in order, cast obj,
    /// call the instance method.
    /// </summary>
    protected static void InvokeCmdCmdCaserne1(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdCaserne1 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdCaserne1(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdCaserne2(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdCaserne2 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdCaserne2(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// The error branch logs once per received message, so a client that receives many of these
    /// commands produces one log entry per message.
    /// </summary>
    protected static void InvokeCmdCmdCaserne3(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdCaserne3 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdCaserne3(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdCaserne4(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdCaserne4 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdCaserne4(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdCaserne5(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdCaserne5 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdCaserne5(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// The two Fabrique vectors are read in declaration order of the parameters, first then second,
    /// and a mismatch with the sender's write order would not be detected here.
    /// </summary>
    protected static void InvokeCmdCmdFabrique1(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdFabrique1 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdFabrique1(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdFabrique2(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdFabrique2 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdFabrique2(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdFabrique3(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdFabrique3 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdFabrique3(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// Each handler is independent and shares no state with the others, so the order in which
    /// different commands arrive does not affect how any single one is decoded.
    /// </summary>
    protected static void InvokeCmdCmdFabrique4(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdFabrique4 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdFabrique4(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdFabrique5(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdFabrique5 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdFabrique5(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// The Appartement handlers decode their payloads exactly like the Fabrique ones, so the same
    /// sender-side write helper would fit both if it writes two Vector3 values.
    /// </summary>
    protected static void InvokeCmdCmdAppartement1(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdAppartement1 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdAppartement1(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdAppartement2(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdAppartement2 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdAppartement2(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdAppartement3(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdAppartement3 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdAppartement3(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// As in every handler here, obj is never checked for null before the cast and call, so the
    /// dispatcher must supply a live instance.
    /// </summary>
    protected static void InvokeCmdCmdAppartement4(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdAppartement4 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdAppartement4(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdAppartement5(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdAppartement5 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdAppartement5(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// The Entrepot group is decoded the same way: two vectors, in order, passed unchanged.
    /// </summary>
    protected static void InvokeCmdCmdEntrepot1(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdEntrepot1 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdEntrepot1(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdEntrepot2(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdEntrepot2 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdEntrepot2(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdEntrepot3(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdEntrepot3 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdEntrepot3(reader.ReadVector3(), reader.ReadVector3());
    }

    protected static void InvokeCmdCmdEntrepot4(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdEntrepot4 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdEntrepot4(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// This is the last of the two-vector handlers; the handlers after it switch to a single
    /// GameObject argument.
    /// </summary>
    protected static void InvokeCmdCmdEntrepot5(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command CmdEntrepot5 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).CmdEntrepot5(reader.ReadVector3(), reader.ReadVector3());
    }

    /// <summary>
    /// From here on, the payload is one GameObject reference read with ReadGameObject, which in
    /// UNET resolves a network instance id to a spawned object rather than carrying the object's
    /// data.
    /// </summary>
    protected static void InvokeCmdCmdinge1(NetworkBehaviour obj, NetworkReader reader) {
        // The guard is identical to the vector handlers, so on a client the id is never read and
        // no object lookup happens.
        if (!NetworkServer.active) {
            Debug.LogError("Command Cmdinge1 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).Cmdinge1(reader.ReadGameObject());
    }

    /// <summary>
    /// The result of ReadGameObject goes to Cmdinge2 without a null check, so that method has to
    /// handle whatever value the lookup produced.
    /// </summary>
    protected static void InvokeCmdCmdinge2(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command Cmdinge2 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).Cmdinge2(reader.ReadGameObject());
    }

    protected static void InvokeCmdCmdinge3(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command Cmdinge3 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).Cmdinge3(reader.ReadGameObject());
    }

    /// <summary>
    /// Only one value is read, so for these handlers the payload is just the encoded instance id
    /// and nothing else.
    /// </summary>
    protected static void InvokeCmdCmdinge4(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command Cmdinge4 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).Cmdinge4(reader.ReadGameObject());
    }

    protected static void InvokeCmdCmdinge5(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command Cmdinge5 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).Cmdinge5(reader.ReadGameObject());
    }

    /// <summary>
    /// The med handlers use the same single GameObject layout as the inge ones; which object is
    /// passed depends entirely on the id the sender wrote.
    /// </summary>
    protected static void InvokeCmdCmdmed1(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command Cmdmed1 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).Cmdmed1(reader.ReadGameObject());
    }

    protected static void InvokeCmdCmdmed2(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command Cmdmed2 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).Cmdmed2(reader.ReadGameObject());
    }

    /// <summary>
    /// The GameObject is resolved on the server at read time, so it reflects what the server
    /// currently has spawned for that id, not what the client saw when it sent the command.
    /// </summary>
    protected static void InvokeCmdCmdmed3(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command Cmdmed3 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).Cmdmed3(reader.ReadGameObject());
    }

    protected static void InvokeCmdCmdmed4(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command Cmdmed4 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).Cmdmed4(reader.ReadGameObject());
    }

    protected static void InvokeCmdCmdmed5(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command Cmdmed5 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).Cmdmed5(reader.ReadGameObject());
    }

    /// <summary>
    /// The snip handlers follow the same pattern: guard, then a single ReadGameObject, then the
    /// call to the matching instance method.
    /// </summary>
    protected static void InvokeCmdCmdsnip1(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command Cmdsnip1 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).Cmdsnip1(reader.ReadGameObject());
    }

    protected static void InvokeCmdCmdsnip2(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command Cmdsnip2 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).Cmdsnip2(reader.ReadGameObject());
    }

    /// <summary>
    /// Swapping which id the sender writes changes which object Cmdsnip3 receives, and this decoder
    /// cannot notice such a change.
    /// </summary>
    protected static void InvokeCmdCmdsnip3(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command Cmdsnip3 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).Cmdsnip3(reader.ReadGameObject());
    }

    protected static void InvokeCmdCmdsnip4(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command Cmdsnip4 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).Cmdsnip4(reader.ReadGameObject());
    }

    protected static void InvokeCmdCmdsnip5(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command Cmdsnip5 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).Cmdsnip5(reader.ReadGameObject());
    }

    /// <summary>
    /// soldat1 uses the same single GameObject layout as the inge, med and snip handlers and calls
    /// Cmdsoldat1 on the cast instance once the server check passes.
    /// </summary>
    protected static void InvokeCmdCmdsoldat1(NetworkBehaviour obj, NetworkReader reader) {
        if (!NetworkServer.active) {
            Debug.LogError("Command Cmdsoldat1 called on client.");
            return;
        }
        ((BuilderManagerSysteme)obj).Cmdsoldat1(reader.ReadGameObject());
    }
}
