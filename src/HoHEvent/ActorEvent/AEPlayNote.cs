/*
 * An actor event that asks the host Enemy to play a sound effect chosen by an integer pitch ID.
 * ReturnClone builds a new event with the same ID and activation moment.
 */
using UnityEngine;
using Actors.EnemyNameSpace;

namespace HoHEvent.ActorEvent
{
    public class AEPlayNote : ActorEvent
    {
        private int m_iPitchID = 1;

        public AEPlayNote(float a_ActivationSec, int a_PitchID) : base( a_ActivationSec )
        {
            m_iPitchID = a_PitchID;
        }
        //---------------------------------------------------------------------------------
        public override void RunEvent(GameObject a_Host)
        {
            // The ID is passed unchecked; what each value selects is decided inside
            // Enemy.PlaySoundEffect.
            a_Host.GetComponent<Enemy>().PlaySoundEffect(m_iPitchID);
        }
        //---------------------------------------------------------------------------------
        public override eEventType getEventType()
        {
            return eEventType.ETActorEvent;
        }
        //---------------------------------------------------------------------------------
        public override ActorEvent ReturnClone()
        {
            return new AEPlayNote(m_HostTimeTrigger, m_iPitchID);
        }
    }
}
