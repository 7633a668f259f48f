/*
 * An actor event that makes the host Enemy summon a bullet, with a start position, the moment it
 * comes to life, and the speed, velocity and acceleration it takes on at that moment. The
 * nine-argument constructor stores these values, and the ten-argument one also takes a rotation
 * and forwards everything else. RunEvent passes the eight stored values to Enemy.SummonBullet, and
 * ReturnClone rebuilds the event through the nine-argument constructor.
 */
using UnityEngine;
using Actors.EnemyNameSpace;

namespace HoHEvent.ActorEvent
{
    public class AESummonBullet : ActorEvent
    {

        private Vector2 m_v2StartPos;
        private float m_ComeToLifeMoment;
        private float m_NewXSpeed;
        private float m_NewYSpeed;
        private float m_NewXVel;
        private float m_NewYVel;
        private float m_NewXAccel;
        private float m_NewYAccel;

        public AESummonBullet(float a_ActivationSec, 
                              Vector2 a_StartPos, 
                              float a_SummonTime, 
                              float a_NewXSpeed, 
                              float a_NewYSpeed, 
                              float a_NewXVel, 
                              float a_NewYVel, 
                              float a_NewXAccel, 
                              float a_NewYAccel ) : base( a_ActivationSec )
        {
            m_v2StartPos = a_StartPos;
            m_ComeToLifeMoment = a_SummonTime;
            m_NewXSpeed = a_NewXSpeed;
            m_NewYSpeed = a_NewYSpeed;
            m_NewXVel = a_NewXVel;
            m_NewYVel = a_NewYVel;
            m_NewXAccel = a_NewXAccel;
            m_NewYAccel = a_NewYAccel;
        }
        /// <summary>
        /// This forwards the other nine values to the constructor above; no field holds a_Rotation.
        /// </summary>
        public AESummonBullet(float a_ActivationSec, Vector2 a_StartPos, float a_SummonTime, float a_NewXSpeed, float a_NewYSpeed, float a_NewXVel, float a_NewYVel, float a_NewXAccel, float a_NewYAccel, float a_Rotation)
            : this( a_ActivationSec, a_StartPos, a_SummonTime, a_NewXSpeed, a_NewYSpeed, a_NewXVel, a_NewYVel, a_NewXAccel, a_NewYAccel )
        {
        }

        //---------------------------------------------------------------------------------
        public override void RunEvent(GameObject a_Host)
        {
            // Position and time come first, then speed, velocity and acceleration, with X before Y
            // each time.
            a_Host.GetComponent<Enemy>().SummonBullet( m_v2StartPos, m_ComeToLifeMoment, m_NewXSpeed, m_NewYSpeed, m_NewXVel, m_NewYVel, m_NewXAccel, m_NewYAccel);
        }
        //---------------------------------------------------------------------------------
        public override eEventType getEventType()
        {
            return eEventType.ETActorEvent;
        }


        //---------------------------------------------------------------------------------
        public override ActorEvent ReturnClone()
        {
            return new AESummonBullet(m_HostTimeTrigger, m_v2StartPos, m_ComeToLifeMoment, m_NewXSpeed, m_NewYSpeed, m_NewXVel, m_NewYVel, m_NewXAccel, m_NewYAccel);
        }
    }
}
