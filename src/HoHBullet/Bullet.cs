/*
 * Moves a fired bullet each frame, removes it once it leaves the play field, and lets a friendly
 * bullet damage the first Enemy or Boss it touches. An InitializeBullet overload sets the side and
 * the motion, and Start copies the play field edges from the GameManager. Update then runs
 * UpdatePosition followed by CheckForOutOfBounds. Each axis has three layers: acceleration is
 * added into velocity, velocity into speed, and speed moves the transform. RicochetBullet and
 * SummonBullet override Update but reuse these protected fields and both protected steps.
 */
using UnityEngine;

namespace HoHBullet
{
    public class Bullet : MonoBehaviour
    {
        //GameManager Object
        public GameObject gO_GameManager;
        
        //Computer variables
        private Transform p_myTransform;
        /// <summary>
        /// Speed is in units per second along the local right and up axes; Translate uses it, and
        /// CheckForOutOfBounds reads its sign to pick which edge to test.
        /// </summary>
        protected float m_fXSpeed, m_fYSpeed;
        /// <summary>
        /// This is the per-second change added to the speed each frame, applied only while that
        /// axis's calc flag is set.
        /// </summary>
        protected float m_fXVel, m_fYVel;
        protected float m_fXAccel, m_fYAccel;
        /// <summary>
        /// When false, UpdatePosition keeps that axis's speed fixed and ignores its velocity and
        /// acceleration; only the two longer InitializeBullet overloads and subclasses set these
        /// flags.
        /// </summary>
        protected bool m_bXSpeedCalc;
        protected bool m_bYSpeedCalc;
        
        //Play Field Variables
        private float p_fLeftPlayfieldEdge = -26f;
        /// <summary>
        /// These are fallback edges, used until Start overwrites them with the GameManager's
        /// values.
        /// </summary>
        private float p_fRightPlayfieldEdge = 10.25f;
        private float p_fBottomPlayfieldEdge = -19.25f;
        private float p_fUpperPlayfieldEdge = 19.25f;
        
        // Flag - orginate from evil asset or is part of charecter.
        // Flag - how much damage it deals
        private bool m_bFriendly = true;
        /// <summary>
        /// This is the damage passed to the enemy's InjureEnemey on a hit; being public, it can be
        /// set in the Unity inspector.
        /// </summary>
        public int m_iBulletStrength = 1;
        /// <summary>
        /// Set by the first hit, since the bullet is removed only at the frame's end.
        /// </summary>
        private bool m_bSpent = false;
        
        
        
        //---------------------------------------------------------------------------------
        void Start ( )
        {
            // get transform component aspect of game object
            p_myTransform = transform;
            
            // get play field coordinates from game manager
            p_fLeftPlayfieldEdge	= gO_GameManager.GetComponent<GameManager>().c_fLeftPlayfieldEdge;
            // Like the line above, this needs gO_GameManager assigned and carrying a GameManager
            // component; the four edges are copied once here and not refreshed later.
            p_fRightPlayfieldEdge	= gO_GameManager.GetComponent<GameManager>().c_fRightPlayfieldEdge;
            p_fBottomPlayfieldEdge	= gO_GameManager.GetComponent<GameManager>().c_fBottomPlayfieldEdge;
            p_fUpperPlayfieldEdge	= gO_GameManager.GetComponent<GameManager>().c_fUpperPlayfieldEdge;
        }


        
        //---------------------------------------------------------------------------------
        public void InitializeBullet( bool a_bFriendly, float a_XSpeed, float a_YSpeed )
        {
            // Only speed is set here. Velocity, acceleration and the calc flags keep their current
            // values, which are 0 and false on a fresh bullet, so it flies at constant speed.
            m_bFriendly = a_bFriendly;
            m_fXSpeed = a_XSpeed;
            m_fYSpeed = a_YSpeed;


            // Only friendly shots play the attached AudioSource; enemy bullets make no sound here.
            if( a_bFriendly  )
            {
                GetComponent<AudioSource>().Play();
            } 
        }
        //---------------------------------------------------------------------------------
        public void InitializeBullet( bool a_bFriendly, float a_XSpeed, float a_YSpeed, float a_XVel, float a_YVel )
        {
            m_bFriendly = a_bFriendly;
            m_fXSpeed = a_XSpeed;
            m_fYSpeed = a_YSpeed;
            
            // A zero velocity leaves both the flag and the stored velocity untouched, so that axis
            // keeps a constant speed; for example, XVel 0 and YVel 2 bend only the vertical
            // motion.
            if( a_XVel != 0f )
            {
                m_fXVel = a_XVel;
                m_bXSpeedCalc = true;
            }
            if( a_YVel != 0f )
            {
                m_fYVel = a_YVel;
                m_bYSpeedCalc = true;
            }
            
            if( a_bFriendly  )
            {
                GetComponent<AudioSource>().Play();
            } 
        }
        //---------------------------------------------------------------------------------
        public void InitializeBullet( bool a_bFriendly, float a_XSpeed, float a_YSpeed, float a_XVel, float a_YVel, float a_XAccel, float a_YAccel )
        {
            m_bFriendly = a_bFriendly;
            m_fXSpeed = a_XSpeed;
            m_fYSpeed = a_YSpeed;
            
            // An axis is integrated if either its velocity or its acceleration is non-zero. With
            // XVel 0 and XAccel 1, velocity grows from 0, so the speed still bends.
            if( a_XVel != 0f || a_XAccel != 0f )
            {
                m_fXVel = a_XVel;
                m_fXAccel = a_XAccel;
                m_bXSpeedCalc = true;
            }
            if( a_YVel != 0f || a_YAccel != 0f )
            {
                m_fYVel = a_YVel;
                m_fYAccel = a_YAccel;
                m_bYSpeedCalc = true;
            }

            if( a_bFriendly  )
            {
                GetComponent<AudioSource>().Play();
            } 
        }
        
        //---------------------------------------------------------------------------------
        public virtual void Update ( )
        {
            // The bullet moves before the bounds test, so it is judged on where it ends up after
            // this frame's step.
            UpdatePosition();
            CheckForOutOfBounds();
        }
        
        
        
        //---------------------------------------------------------------------------------
        public void OnTriggerEnter ( Collider a_CollidedObject )
        {
            // Enemy bullets, and bullets that already hit something, return at once; colliders
            // with other tags are ignored without marking the bullet spent.
            if( m_bFriendly && !m_bSpent )
            {
                if( a_CollidedObject.tag == "Enemy" || a_CollidedObject.tag == "Boss")
                    DestoryViaEnemy(a_CollidedObject);
            }else{
                return;
            }
        }
        
        
        
        //---------------------------------------------------------------------------------
        protected void UpdatePosition()
        {
            
            if( m_bXSpeedCalc )
            {
                // Acceleration updates velocity before velocity updates speed, and speed is
                // updated before the move below, so each frame uses the freshest values. With
                // speed 5, velocity 2, no acceleration and deltaTime 0.5, speed becomes 6 and the
                // bullet moves 3 units.
                m_fXVel += m_fXAccel * Time.deltaTime;
                m_fXSpeed += m_fXVel * Time.deltaTime;
            }
            if( m_bYSpeedCalc )
            {
                m_fYVel +=  m_fYAccel * Time.deltaTime;
                m_fYSpeed += m_fYVel * Time.deltaTime;
            }
            
            //sets the speed of bullet
            p_myTransform.Translate( Vector3.right * m_fXSpeed * Time.deltaTime );
            // Translate with a single argument moves in the transform's own local space, so a
            // rotated bullet travels along its rotated axes; X and Y are applied as two separate
            // moves.
            p_myTransform.Translate( Vector3.up * m_fYSpeed * Time.deltaTime );
            
        }
        
        
        
        //---------------------------------------------------------------------------------
        protected void CheckForOutOfBounds()
        {
            //checks to see if bullet is out of bounds of playfield, non static, allowing custom checking to occur via inheritance.
            if( m_fXSpeed != 0f)
            {
                // Only the edge the bullet is heading toward is tested, with a margin of 2 units.
                // With the fallback left edge of -26, a bullet moving left is removed once x drops
                // below -28.
                if(m_fXSpeed < 0)
                {
                    if(p_myTransform.position.x < p_fLeftPlayfieldEdge - 2f)
                        DestroyViaOutOfBounds();
                }else{
                    if(p_myTransform.position.x > p_fRightPlayfieldEdge + 2f)
                        DestroyViaOutOfBounds();
                }
            }
            // An axis with zero speed skips its test entirely, so a bullet whose speed is 0 on
            // both axes is never removed here.
            if( m_fYSpeed != 0f)
            {
                if(m_fYSpeed < 0)
                {
                    if(p_myTransform.position.y < p_fBottomPlayfieldEdge - 2f)
                        DestroyViaOutOfBounds();
                }else{
                    if(p_myTransform.position.y > p_fUpperPlayfieldEdge + 2f)
                        DestroyViaOutOfBounds();
                }
            }
        }
        
        
        //---------------------------------------------------------------------------------
        public bool IsFriendly()
        {
            return m_bFriendly;
        }
        
        
        //---------------------------------------------------------------------------------
        public void DestroyBullet()
        {
            // This is a public removal for other scripts; unlike the hit path, it does not mark
            // the bullet spent or notify the GameManager.
            Destroy(gameObject);
        }

        
        //---------------------------------------------------------------------------------
        private void DestoryViaEnemy( Collider a_CollidedObject )
        {
            m_bSpent = true;
            //Updates miss ratio
            gO_GameManager.GetComponent<GameManager>().HitEnemyWithABullet();
            // The collider's object must carry an Enemy component; objects tagged Boss go through
            // the same call.
            a_CollidedObject.gameObject.GetComponent<Actors.EnemyNameSpace.Enemy>().InjureEnemey(m_iBulletStrength);
            // The bullet is destroyed on its first hit, and m_bSpent stops any other hit before
            // the removal, so it cannot pierce through to a second enemy.
            Destroy(gameObject);
        }
        
        //---------------------------------------------------------------------------------
        private void DestroyViaOutOfBounds()
        {
            // Leaving the play field only removes the object; unlike a hit, no GameManager call is
            // made.
            Destroy(gameObject);
        }
    }
}
