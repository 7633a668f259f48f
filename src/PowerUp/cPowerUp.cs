/*
 * Defines the power-up kinds and a component that spins a power-up about its z axis each frame and
 * reports its kind; StartUpPowerUp sets the kind and spin speed.
 */
using UnityEngine;
namespace PowerUp
{
    public enum ePowerUp
    {
        ePUSpeed,
        ePUGraze,
        ePUPower,
        ePUElanVital,
        ePURapidFire,
    }

    public class cPowerUp : MonoBehaviour
    {
        private ePowerUp m_ePUType;

        private float m_fRotationSpeed = 250;
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {
            // Each frame, slerps by Time.deltaTime toward the current rotation turned
            // m_fRotationSpeed degrees further about z.
            Quaternion rotation = transform.rotation;
            rotation *= Quaternion.Euler(0.0f, 0.0f, m_fRotationSpeed);
            transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime);
        }

        public ePowerUp getPowerUpType() { return(m_ePUType); }

        public void StartUpPowerUp(ePowerUp a_PowerUpType, float a_fRotationSpeed)
        {
            m_ePUType = a_PowerUpType;
            m_fRotationSpeed = a_fRotationSpeed;
        }
    }
}
