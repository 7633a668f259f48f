/*
 * Lists the player's input states: gameplay, dialogue, dead and reviving.
 */
using UnityEngine;
using PowerUp;

namespace Actors.Player
{
    public enum e_InputStyle
    {
        eISGamePlay,
        eISDialogue,
        eISDead,
        eISReviving
    };
}
