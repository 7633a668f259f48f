using UnityEngine;
namespace HoHEvent.GeneralEvent
{
    public class GEClearAllEnemies : GeneralEvent
    {
        public GEClearAllEnemies() { }

        public override void RunEvent(GameObject a_Host)
        {
            GameManager GM;
            // The host must carry a GameManager; otherwise GM is null and the next call throws.
            GM = a_Host.GetComponent<GameManager>() as GameManager;
            GM.ClearAllEnemies();
        }

        public override eEventType getEventType()
        {
            return (eEventType.ETGeneralEvent);
        }
    }
}
