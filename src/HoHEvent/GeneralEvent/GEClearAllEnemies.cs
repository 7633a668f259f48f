using UnityEngine;
namespace HoHEvent.GeneralEvent
{
    public class GEClearAllEnemies : GeneralEvent
    {
        public GEClearAllEnemies() { }

        public override void RunEvent(GameObject a_Host)
        {
            // The host must carry a GameManager; otherwise GetComponent returns null and the call
            // throws.
            a_Host.GetComponent<GameManager>().ClearAllEnemies();
        }

        public override eEventType getEventType()
        {
            return (eEventType.ETGeneralEvent);
        }
    }
}
