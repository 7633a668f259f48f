/*
 * An actor event that hands a stored string to the host Enemy's LoadEventUponDestruction when run.
 * The string is kept as given, and ReturnClone copies it and the activation moment into a new
 * event.
 */
using UnityEngine;
using Actors.EnemyNameSpace;

namespace HoHEvent.ActorEvent
{
    public class AELoadEvent : ActorEvent
    {
        private string m_szEvent;

        public AELoadEvent(float a_ActivationSec, string a_Event) : base( a_ActivationSec )
        {
            m_szEvent = a_Event;
        }
        //---------------------------------------------------------------------------------
        public override void RunEvent(GameObject a_Host)
        {
            // The host must carry an Enemy component; the string is passed unchecked, null
            // included.
            a_Host.GetComponent<Enemy>().LoadEventUponDestruction( m_szEvent );
        }
        //---------------------------------------------------------------------------------
        public override eEventType getEventType()
        {
            return eEventType.ETActorEvent;
        }
        //---------------------------------------------------------------------------------
        public override ActorEvent ReturnClone()
        {
            return new AELoadEvent(m_HostTimeTrigger, m_szEvent);
        }
    }
}
