/*
 * An actor event that makes the host Enemy summon a bullet aimed at the player, with a start
 * position, the moment it comes to life, a speed and an angle offset in radians. It calls the
 * four-argument SummonBullet on Enemy, not the eight-argument one that AESummonBullet uses.
 * ReturnClone rebuilds the event with the same four values.
 */
using UnityEngine;
using Actors.EnemyNameSpace;

namespace HoHEvent.ActorEvent
{
    public class AESummonBulletAimPlayer : ActorEvent
    {
        
        private Vector2 m_v2StartPos;
        private float m_ComeToLifeMoment;
        private float m_NewSpeed;
        private float m_OffsetInRadians;
        
        public AESummonBulletAimPlayer(float a_ActivationSec, 
                              Vector2 a_StartPos, 
                              float a_SummonTime, 
                              float a_NewSpeed, 
                              float a_OffsetInRadians ) : base( a_ActivationSec )
        {
            m_v2StartPos = a_StartPos;
            m_ComeToLifeMoment = a_SummonTime;
            m_NewSpeed = a_NewSpeed;
            m_OffsetInRadians = a_OffsetInRadians;
        }

        //---------------------------------------------------------------------------------
        public override void RunEvent(GameObject a_Host)
        {
            // Only a single speed is passed; no X and Y components are worked out here.
            a_Host.GetComponent<Enemy>().SummonBullet( m_v2StartPos, m_ComeToLifeMoment, m_NewSpeed, m_OffsetInRadians );
        }
        //---------------------------------------------------------------------------------
        public override eEventType getEventType()
        {
            return eEventType.ETActorEvent;
        }
        
        
        //---------------------------------------------------------------------------------
        public override ActorEvent ReturnClone()
        {
            return new AESummonBulletAimPlayer(m_HostTimeTrigger, m_v2StartPos, m_ComeToLifeMoment, m_NewSpeed, m_OffsetInRadians );
        }
    }
}
