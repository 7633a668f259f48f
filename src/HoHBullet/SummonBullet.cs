/*
 * A bullet that waits for a set time on its first motion, then jumps to a fixed world position and
 * takes on a new set of speed, velocity and acceleration values. InitializeSummon stores the jump
 * position, the time and the new motion. Update adds up elapsed time, makes the jump once, then
 * runs Bullet's shared move and bounds steps every frame.
 */
using UnityEngine;

namespace HoHBullet
{
    public class SummonBullet : Bullet 
    {
        //---------------------------------------------------------------------------------
        private Vector2 m_v2StartPos;
        /// <summary>
        /// This is the jump time, in seconds of bullet lifetime; it is 1 second unless
        /// InitializeSummon sets it.
        /// </summary>
        private float m_ComeToLifeMoment = 1f;
        private float m_LifeSpanTimer;
        private bool m_bComeToLife;
        
        private float m_fNewXSpeed;
        private float m_fNewYSpeed;
        private float m_fNewXVel;
        private float m_fNewYVel;
        private float m_fNewXAccel;
        private float m_fNewYAccel;
        
        //---------------------------------------------------------------------------------
        public override void Update ( )
        {
            m_LifeSpanTimer += Time.deltaTime;
            
            if( !m_bComeToLife && m_LifeSpanTimer >= m_ComeToLifeMoment )
            {
                // This sets the world position directly with z forced to 0, unlike the local-space
                // Translate used for motion; the move later in this same frame starts from the new
                // spot.
                transform.position = new Vector3(m_v2StartPos.x, m_v2StartPos.y, 0f );
                m_fXSpeed = m_fNewXSpeed;
                m_fYSpeed = m_fNewYSpeed;
                m_fXVel = m_fNewXVel;
                m_fYVel = m_fNewYVel;
                m_fXAccel = m_fNewXAccel;
                m_fYAccel = m_fNewYAccel;
                
                // An axis stays integrated only if one of its new values is non-zero; with all
                // three at 0, the bullet holds still on that axis and skips its bounds test there.
                if( m_fXSpeed == 0f && m_fXVel == 0f && m_fXAccel == 0f )
                {
                    m_bXSpeedCalc = false;
                }else{
                    m_bXSpeedCalc = true;
                }
                
                if( m_fYSpeed == 0f && m_fYVel == 0f && m_fYAccel == 0f )
                {
                    m_bYSpeedCalc = false;
                }else{
                    m_bYSpeedCalc = true;
                }
                // Setting this makes the jump and the swap happen once; later frames only move the
                // bullet.
                m_bComeToLife = true;
            }
            UpdatePosition();
            CheckForOutOfBounds();
            
        }
        
        //---------------------------------------------------------------------------------
        public void InitializeSummon( Vector2 a_StartPos, float a_LivingMoment, float a_XSpeed, float a_YSpeed )
        {
            m_v2StartPos = a_StartPos;
            m_ComeToLifeMoment = a_LivingMoment;
            m_fNewXSpeed = a_XSpeed;
            m_fNewYSpeed = a_YSpeed;
            // The short overload zeros velocity and acceleration, so after the jump the bullet
            // moves at constant speed.
            m_fNewXVel = 0f;
            m_fNewYVel = 0f;
            m_fNewXAccel = 0f;
            m_fNewYAccel = 0f;
        }
        //---------------------------------------------------------------------------------
        public void InitializeSummon( Vector2 a_StartPos, float a_LivingMoment, float a_XSpeed, float a_YSpeed, float a_XVel, float a_YVel, float a_XAccel, float a_YAccel )
        {
            m_v2StartPos = a_StartPos;
            m_ComeToLifeMoment = a_LivingMoment;
            m_fNewXSpeed = a_XSpeed;
            m_fNewYSpeed = a_YSpeed;
            m_fNewXVel = a_XVel;
            m_fNewYVel = a_YVel;
            m_fNewXAccel = a_XAccel;
            m_fNewYAccel = a_YAccel;
        }
    }
}
