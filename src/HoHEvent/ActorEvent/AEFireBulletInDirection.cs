/*
 * An actor event that makes the host Enemy fire a bullet with a fixed X and Y speed, given either
 * directly or as a speed and an angle. ReturnClone passes the stored components to the
 * three-argument constructor, so the clone needs no angle.
 */
using UnityEngine;
using Actors.EnemyNameSpace;

namespace HoHEvent.ActorEvent
{
    public class AEFireBulletInDirection : ActorEvent
    {
        private float m_BulletXSpeed;
        private float m_BulletYSpeed;

        public AEFireBulletInDirection(float a_ActivationSec, float a_XSpeed, float a_YSpeed) : base( a_ActivationSec )
        {
            m_BulletXSpeed = a_XSpeed;
            m_BulletYSpeed = a_YSpeed;
        }
        public AEFireBulletInDirection(float a_ActivationSec, float a_Speed, float a_DirectInRad, float a_Rotation) : base( a_ActivationSec )
        {
            // The angle is measured from straight up toward positive X. With speed 10, an angle of
            // 0 gives X 0 and Y 10, and pi/2 gives X 10 and Y about 0.
            m_BulletXSpeed = Mathf.Sin( a_DirectInRad ) * a_Speed;
            m_BulletYSpeed = Mathf.Cos( a_DirectInRad ) * a_Speed;


        }
        //---------------------------------------------------------------------------------
        public override void RunEvent(GameObject a_Host)
        {
            a_Host.GetComponent<Enemy>().FireBullet(m_BulletXSpeed, m_BulletYSpeed);
        }
        //---------------------------------------------------------------------------------
        public override eEventType getEventType()
        {
            return eEventType.ETActorEvent;
        }

        //---------------------------------------------------------------------------------
        public override ActorEvent ReturnClone()
        {
            return new AEFireBulletInDirection(m_HostTimeTrigger, m_BulletXSpeed, m_BulletYSpeed);
        }
    }
}
