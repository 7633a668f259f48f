/*
 * A general event that leaves dialogue mode through the host's GameManager; a host lacking one
 * makes the call throw.
 */
using UnityEngine;
namespace HoHEvent.GeneralEvent
{
    public class GEExitDialogueMode : GeneralEvent
    {
        public GEExitDialogueMode() { }

        public override void RunEvent(GameObject a_Host)
        {
            a_Host.GetComponent<GameManager>().DeactivateDialogueMode(); 
        }

        public override eEventType getEventType()
        {
            return (eEventType.ETGeneralEvent);
        }
    }
}
