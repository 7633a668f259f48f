/*
 * A general event that, when run, has the host's GameManager clear the playfield; a host without a
 * GameManager makes the call throw.
 */
using UnityEngine;
namespace HoHEvent.GeneralEvent
{
    public class GEClearField : GeneralEvent
    {
        public GEClearField() { }

        public override void RunEvent(GameObject a_Host)
        {
            a_Host.GetComponent<GameManager>().ClearPlayfield();
        }

        public override eEventType getEventType()
        {
            return (eEventType.ETGeneralEvent);
        }
    }
}
