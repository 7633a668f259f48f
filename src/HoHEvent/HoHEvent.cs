/*
 * Root event type whose RunEvent does nothing and whose type is a general event; subclasses
 * override both.
 */
using UnityEngine;

namespace HoHEvent
{
    public class HoHEvent
    {
        public virtual void RunEvent( GameObject a_Host )
        {}

        public virtual eEventType getEventType()
        {
            return eEventType.ETGeneralEvent;
        }
    }

}
