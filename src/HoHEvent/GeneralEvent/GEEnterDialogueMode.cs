using UnityEngine;
namespace HoHEvent.GeneralEvent
{
    public class GEEnterDialogueMode : GeneralEvent
    {
        public GEEnterDialogueMode() { }

        public override void RunEvent(GameObject a_Host)
        {
            // Host must have a GameManager; a missing one makes GetComponent return null and this
            // call throws.
            a_Host.GetComponent<GameManager>().ActivateDialogueMode();
        }

        public override eEventType getEventType()
        {
            return (eEventType.ETGeneralEvent);
        }
    }
}
