/*
 * An actor event that passes six motion values to the host Enemy: speed, velocity and acceleration
 * on both axes, all chosen at construction. The three-value constructor zeros velocity and
 * acceleration; the full constructor takes all six. ReturnClone always uses the full constructor,
 * so a clone carries the same six values.
 */
using UnityEngine;
using Actors.EnemyNameSpace;

namespace HoHEvent.ActorEvent
{
    public class AEChangeSpeed : ActorEvent
    {
        private float m_fXSpeed;
        private float m_fYSpeed;
        private float m_fXVel;
        private float m_fYVel;
        private float m_fXAccel;
        private float m_fYAccel;

        public AEChangeSpeed(float a_ActivationSec, float a_XSpeed, float a_YSpeed) : base( a_ActivationSec )
        {
            m_fXSpeed 	= a_XSpeed;
            m_fYSpeed 	= a_YSpeed;
            // These are zeroed, so RunEvent passes these zeros along with the two given speeds.
            m_fXVel		= 0f;
            m_fYVel		= 0f;
            m_fXAccel 	= 0f;
            m_fYAccel 	= 0f;
        }
        public AEChangeSpeed(float a_ActivationSec, float a_XSpeed, float a_YSpeed, float a_XVel, float a_YVel, float a_XAccel, float a_YAccel) : base( a_ActivationSec )
        {
            m_fXSpeed 	= a_XSpeed;
            m_fYSpeed 	= a_YSpeed;
            m_fXVel 	= a_XVel;
            m_fYVel		= a_YVel;
            m_fXAccel 	= a_XAccel;
            m_fYAccel 	= a_YAccel;
        }
        //---------------------------------------------------------------------------------
        public override void RunEvent(GameObject a_Host)
        {
            // All six values go in one call, ordered speed, velocity, acceleration, with X before
            // Y each time.
            a_Host.GetComponent<Enemy>().UpdateSpeedVariables(m_fXSpeed, m_fYSpeed, m_fXVel, m_fYVel, m_fXAccel, m_fYAccel);
        }
        //---------------------------------------------------------------------------------
        public override eEventType getEventType()
        {
            return eEventType.ETActorEvent;
        }

        //---------------------------------------------------------------------------------
        public override ActorEvent ReturnClone()
        {
            return new AEChangeSpeed(m_HostTimeTrigger, m_fXSpeed, m_fYSpeed, m_fXVel, m_fYVel, m_fXAccel, m_fYAccel);
        }

    }
}
