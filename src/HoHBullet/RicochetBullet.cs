/*
 * A bullet that flies on its first motion and then, once, switches to a second set of speed,
 * velocity and acceleration values after a set time, without changing position. InitializeRicochet
 * stores the switch time and the new values, while the bullet's own InitializeBullet call supplies
 * the first leg. Update adds up elapsed time, swaps the values when due, then runs the move and
 * bounds steps shared with Bullet.
 */
using UnityEngine;

namespace HoHBullet
{
    public class RicochetBullet : Bullet 
    {
        
        //---------------------------------------------------------------------------------
        private float m_RicochetTimer = 999.9f;
        private float m_LifeSpanTimer;
        
        private bool m_bChangeOccur;
        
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
            
            // The swap runs before UpdatePosition, so the frame it fires already moves on the new
            // values. For example, with a time of 0.5 and a new X speed of -4, the bullet turns
            // left on the first frame where the summed frame times reach 0.5.
            if( !m_bChangeOccur && m_LifeSpanTimer >= m_RicochetTimer )
            {
                m_fXSpeed = m_fNewXSpeed;
                m_fYSpeed = m_fNewYSpeed;
                m_fXVel = m_fNewXVel;
                m_fYVel = m_fNewYVel;
                m_fXAccel = m_fNewXAccel;
                m_fYAccel = m_fNewYAccel;
                
                // An axis is integrated again only if one of its three new values is non-zero; if
                // all three are 0, the bullet stops on that axis and also skips its bounds test
                // there.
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
                m_bChangeOccur = true;
            }
            UpdatePosition();
            CheckForOutOfBounds();
            
        }
        
        //---------------------------------------------------------------------------------
        public void InitializeRicochet(float a_RicochetTime, float a_XSpeed, float a_YSpeed, float a_XVel, float a_YVel, float a_XAccel, float a_YAccel)
        {
            m_RicochetTimer = a_RicochetTime;
            m_fNewXSpeed = a_XSpeed;
            m_fNewYSpeed = a_YSpeed;
            m_fNewXVel = a_XVel;
            m_fNewYVel = a_YVel;
            m_fNewXAccel = a_XAccel;
            m_fNewYAccel = a_YAccel;
        }
        
        
    }
}
