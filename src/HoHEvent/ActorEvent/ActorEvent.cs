/*
 * Base for events that act on a host game object at a set activation moment. It stores that
 * moment, which subclasses read as m_HostTimeTrigger when cloning, runs nothing by default, and
 * reports itself as an actor event.
 */
using UnityEngine;
using Actors.EnemyNameSpace;

namespace HoHEvent.ActorEvent
{
    public class ActorEvent : HoHEvent
    {
        /// <summary>
        /// These are seconds, read back through getActivationMoment; the point the time is counted
        /// from is left to the caller.
        /// </summary>
        protected float m_HostTimeTrigger;

        public ActorEvent(float a_ActivationSec)
        {
            m_HostTimeTrigger = a_ActivationSec;
        }

        //---------------------------------------------------------------------------------
        public override void RunEvent(GameObject a_Host)
        {}

        
        //---------------------------------------------------------------------------------
        public float getActivationMoment()
        {
            return m_HostTimeTrigger;
        }

        //---------------------------------------------------------------------------------
        public override eEventType getEventType()
        {
            return eEventType.ETActorEvent;
        }




        //---------------------------------------------------------------------------------
        public virtual ActorEvent ReturnClone()
        {
            // Subclasses override this so a copy keeps their own fields; the base copy carries
            // only the activation moment.
            return new ActorEvent(m_HostTimeTrigger);
        }
    }
}
