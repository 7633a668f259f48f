/*
 * An actor event that, when run on a host, sets that host Enemy's lifespan to a value chosen at
 * construction. ReturnClone builds a new event with the same activation moment and lifespan.
 */
using UnityEngine;
using Actors.EnemyNameSpace;

namespace HoHEvent.ActorEvent
{
    public class AEChangeLifeSpan : ActorEvent
    {
        private float m_fNewLifeSpan = 1.0f;
        
        
        public AEChangeLifeSpan(float a_ActivationSec, float a_NewLifeSpan) : base( a_ActivationSec )
        {
            m_fNewLifeSpan = a_NewLifeSpan;
        }
        //---------------------------------------------------------------------------------
        public override void RunEvent(GameObject a_Host)
        {
            // The host must carry an Enemy component; the stored value is passed unchecked,
            // including zero or negative values.
            a_Host.GetComponent<Enemy>().setLifeSpan(m_fNewLifeSpan);
        }
        //---------------------------------------------------------------------------------
        public override eEventType getEventType()
        {
            return eEventType.ETActorEvent;
        }

        //---------------------------------------------------------------------------------
        public override ActorEvent ReturnClone()
        {
            return new AEChangeLifeSpan(m_HostTimeTrigger, m_fNewLifeSpan);
        }
    }
}
