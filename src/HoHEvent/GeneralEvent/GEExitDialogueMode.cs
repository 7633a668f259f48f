using UnityEngine;
namespace HoHEvent.GeneralEvent
{
    public class GEExitDialogueMode : GeneralEvent
    {
        public GEExitDialogueMode() { }

        public override void RunEvent(GameObject a_Host)
        {
            GameManager GM;
            GM = a_Host.GetComponent<GameManager>() as GameManager;
            // Counterpart to GEEnterDialogueMode; the host needs a GameManager or this throws a
            // NullReferenceException.
            GM.DeactivateDialogueMode(); 
        }

        public override eEventType getEventType()
        {
            return (eEventType.ETGeneralEvent);
        }
    }
}
