/*
 * An actor event that makes the host Enemy fire a ricochet bullet. It carries a starting X and Y
 * speed, the time after which the bullet switches, and the six speed, velocity and acceleration
 * values it switches to. The constructor only stores these nine values, and RunEvent passes them
 * to Enemy.FireRicochetBullet in the same order. ReturnClone builds a new event with the same
 * values and activation moment.
 */
using UnityEngine;
using Actors.EnemyNameSpace;

namespace HoHEvent.ActorEvent
{
    public class AEFireRicochetBullet : ActorEvent
    {
        private float m_XSpeed;
        private float m_YSpeed;
        /// <summary>
        /// This is the number of seconds until the switch, passed through unchanged.
        /// </summary>
        private float m_RicochetTime;
        private float m_NewXSpeed;
        private float m_NewYSpeed;
        private float m_NewXVel;
        private float m_NewYVel;
        private float m_NewXAccel;
        private float m_NewYAccel;


        public AEFireRicochetBullet(float a_ActivationSec, 
                                    float a_StartXSpeed, 
                                    float a_StartYSpeed, 
                                    float a_RicochetTime, 
                                    float a_NewXSpeed, 
                                    float a_NewYSpeed, 
                                    float a_NewXVel, 
                                    float a_NewYVel, 
                                    float a_NewXAccel, 
                                    float a_NewYAccel ) : base( a_ActivationSec )
        {
            m_XSpeed = a_StartXSpeed;
            m_YSpeed = a_StartYSpeed;
            m_RicochetTime = a_RicochetTime;
            m_NewXSpeed = a_NewXSpeed;
            m_NewYSpeed = a_NewYSpeed;
            m_NewXVel = a_NewXVel;
            m_NewYVel = a_NewYVel;
            m_NewXAccel = a_NewXAccel;
            m_NewYAccel = a_NewYAccel;
        }
        //---------------------------------------------------------------------------------
        public override void RunEvent(GameObject a_Host)
        {
            // The argument order must match FireRicochetBullet's parameter list: start speeds,
            // then switch time, then new speed, velocity and acceleration, with X before Y.
            a_Host.GetComponent<Enemy>().FireRicochetBullet( m_XSpeed, m_YSpeed, m_RicochetTime, m_NewXSpeed, m_NewYSpeed, m_NewXVel, m_NewYVel, m_NewXAccel, m_NewYAccel);
        }
        //---------------------------------------------------------------------------------
        public override eEventType getEventType()
        {
            return eEventType.ETActorEvent;
        }

        //---------------------------------------------------------------------------------
        public override ActorEvent ReturnClone()
        {
            return new AEFireRicochetBullet(m_HostTimeTrigger, m_XSpeed, m_YSpeed, m_RicochetTime, m_NewXSpeed, m_NewYSpeed, m_NewXVel, m_NewYVel, m_NewXAccel, m_NewYAccel);
        }
    }
}
