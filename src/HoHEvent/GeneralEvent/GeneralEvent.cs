/*
 * Base general event with a do-nothing RunEvent that subclasses override to act on their host.
 */
using UnityEngine;

namespace HoHEvent.GeneralEvent
{
    public class GeneralEvent : HoHEvent
    {
        public GeneralEvent() { }

        public override void RunEvent(GameObject a_Host)
        {

        }

        public override eEventType getEventType()
        {
            return (eEventType.ETGeneralEvent);
        }

        /// <summary>
        /// Default true; GENewMessage returns false instead.
        /// </summary>
        public virtual bool getContinueGenEventCheck()
        {
            return true;
        }
    }
}
