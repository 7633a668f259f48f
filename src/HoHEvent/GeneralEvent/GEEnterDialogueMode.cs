using UnityEngine;
namespace HoHEvent.GeneralEvent
{
    public class GEEnterDialogueMode : GeneralEvent
    {
        public GEEnterDialogueMode() { }

        public override void RunEvent(GameObject a_Host)
        {
            GameManager GM;
            GM = a_Host.GetComponent<GameManager>() as GameManager;
            // Host must have a GameManager; a missing one leaves GM null and this call throws.
            GM.ActivateDialogueMode();
        }

        public override eEventType getEventType()
        {
            return (eEventType.ETGeneralEvent);
        }
    }
}
