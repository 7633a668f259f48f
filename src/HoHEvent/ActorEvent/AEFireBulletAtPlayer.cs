/*
 * An actor event that makes the host Enemy fire a bullet at the player with a given speed, an
 * optional X and Y offset and an optional angle offset in radians. The four constructors differ
 * only in which of these values they take; any value not given is 0. ReturnClone uses the
 * five-argument constructor, so a clone keeps all four values.
 */
using UnityEngine;
using Actors.EnemyNameSpace;

namespace HoHEvent.ActorEvent
{
public class AEFireBulletAtPlayer : ActorEvent
    {
        /// <summary>
        /// Every constructor overwrites this, so the initial 10 is never what RunEvent passes.
        /// </summary>
        private float m_BulletSpeed = 10f;

        private float m_XOffset;
        private float m_YOffset;
        private float m_OffsetInRadians;


        public AEFireBulletAtPlayer(float a_ActivationSec, float a_Speed) : base( a_ActivationSec )
        {
            m_BulletSpeed = a_Speed;
            m_XOffset = 0f;
            m_YOffset = 0f;
            m_OffsetInRadians = 0f;
        }
        public AEFireBulletAtPlayer(float a_ActivationSec, float a_Speed, float a_XOffset, float a_YOffset) : base( a_ActivationSec )
        {
            m_BulletSpeed = a_Speed;
            m_XOffset = a_XOffset;
            m_YOffset = a_YOffset;
            m_OffsetInRadians = 0f;
        }
        public AEFireBulletAtPlayer(float a_ActivationSec, float a_Speed, float a_OffsetInRad) : base( a_ActivationSec )
        {
            m_BulletSpeed = a_Speed;
            m_XOffset = 0f;
            m_YOffset = 0f;
            m_OffsetInRadians = a_OffsetInRad;
        }
        public AEFireBulletAtPlayer(float a_ActivationSec, float a_Speed, float a_XOffset, float a_YOffset, float a_OffsetInRad) : base( a_ActivationSec )
        {
            m_BulletSpeed = a_Speed;
            m_XOffset = a_XOffset;
            m_YOffset = a_YOffset;
            m_OffsetInRadians = a_OffsetInRad;
        }
        //---------------------------------------------------------------------------------
        public override void RunEvent(GameObject a_Host)
        {
            // The host must carry an Enemy component; how the offsets are applied is left to
            // Enemy.FireBulletAtPlayer.
            a_Host.GetComponent<Enemy>().FireBulletAtPlayer(m_BulletSpeed, m_XOffset, m_YOffset, m_OffsetInRadians);
        }
        //---------------------------------------------------------------------------------
        public override eEventType getEventType()
        {
            return eEventType.ETActorEvent;
        }


        //---------------------------------------------------------------------------------
        public override ActorEvent ReturnClone()
        {
            return new AEFireBulletAtPlayer(m_HostTimeTrigger, m_BulletSpeed, m_XOffset, m_YOffset, m_OffsetInRadians);
        }
    }
}
