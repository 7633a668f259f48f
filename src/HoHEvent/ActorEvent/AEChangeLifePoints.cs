/*
 * An actor event that, when run on a host, sets that host Enemy's life points to a fixed number
 * chosen at construction. ReturnClone builds a new event with the same activation moment and
 * value.
 */
using UnityEngine;
using Actors.EnemyNameSpace;

namespace HoHEvent.ActorEvent
{
    public class AEChangeLifePoints : ActorEvent
    {
        private int m_iNewLifePoints = 1;
        

        public AEChangeLifePoints(float a_ActivationSec, int a_NewLifePoints) : base( a_ActivationSec )
        {
            m_iNewLifePoints = a_NewLifePoints;
        }
        //---------------------------------------------------------------------------------
        public override void RunEvent(GameObject a_Host)
        {
            // The host must carry an Enemy component; the stored value is passed as it is, with no
            // range check here.
            a_Host.GetComponent<Enemy>().setLifePoints(m_iNewLifePoints);
        }
        //---------------------------------------------------------------------------------
        public override eEventType getEventType()
        {
            return eEventType.ETActorEvent;
        }

        //---------------------------------------------------------------------------------
        public override ActorEvent ReturnClone()
        {
            return new AEChangeLifePoints(m_HostTimeTrigger, m_iNewLifePoints);
        }
    }
}
