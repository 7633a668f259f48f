using UnityEngine;
using HoHBullet;

namespace Actors.EnemyNameSpace
{
	/// <summary>
	/// Summons use gO_SecondaryBullet instead of gO_Bullet. The other firing methods still use the
	/// base prefab.
	/// </summary>
	public class EnemyBoss : Enemy
	{
		public GameObject gO_SecondaryBullet;
		
		//Function called by ActorEvents to create new Summon bullets
		public override void SummonBullet
		(Vector2 a_StartPos, float a_TimeToComeToLife, float a_NewXSpeed, float a_NewYSpeed, 
		 float a_NewXVel, float a_NewYVel,  float a_NewXAccel, float a_NewYAccel)
		{
			//Spawn a bullet at our location
			GameObject newBullet = (GameObject)Instantiate (gO_SecondaryBullet, new Vector3(a_StartPos.x, a_StartPos.y, 1), transform.rotation);
			newBullet.GetComponent<SummonBullet>().InitializeBullet(false, 0, 0);
			newBullet.GetComponent<SummonBullet>().InitializeSummon
				(a_StartPos, a_TimeToComeToLife, a_NewXSpeed, a_NewYSpeed, a_NewXVel, a_NewYVel, a_NewXAccel, a_NewYAccel);
		}
		
		public override void SummonBullet (Vector2 a_StartPos, float a_TimeToComeToLife, float a_NewSpeed, float a_OffsetRadians) {
			Vector2 gO_PlayerPos = gO_GameManager.GetComponent<GameManager>().gpF_Player.GetPlayerPos();
			float fRadianValueToPlayer = Mathf.Atan2(gO_PlayerPos.y - a_StartPos.y,
			                                         gO_PlayerPos.x - a_StartPos.x) + a_OffsetRadians;
			
			//Spawn a bullet at our location
			GameObject newBullet = (GameObject)Instantiate (gO_SecondaryBullet, new Vector3(a_StartPos.x, a_StartPos.y, 1), transform.rotation);
			newBullet.GetComponent<SummonBullet>().InitializeBullet(false, 0, 0);
			newBullet.GetComponent<SummonBullet>().InitializeSummon(a_StartPos, a_TimeToComeToLife, Mathf.Cos(fRadianValueToPlayer) * a_NewSpeed, Mathf.Sin(fRadianValueToPlayer) * a_NewSpeed);
		}
		
		//Death sentence
		
		//Virtual allows functions to derive from parent.
		//For instance, the game king has a special destruction sequence
		protected override void DestroyViaDestruction()
		{			
			//Create an explosion
			Instantiate (pF_ExplosionParticles, transform.position, transform.rotation);

			// No score or power-up is granted and the object is not destroyed here. Apart from the
			// explosion, LoadEvent(3) is the only outcome.
			gO_GameManager.GetComponent<GameManager>().LoadEvent(3);
		}
		
		//Used to remove the actor from the playing playfield.
		//This should not activate any events, such as killing a lot of enemies -- allows boss characters
		//to attack via actions
		protected override void DestroyViaLifeSpan () {
			// The boss stays active, so while its timer is past m_fMaxLifeSpan this runs every
			// frame. setLifeSpan below resets the timer.
			gO_GameManager.GetComponent<GameManager>().LoadEvent(3);
		}
		
		override public void setLifeSpan (float a_NewLifeSpan) {
			m_fMaxLifeSpan = a_NewLifeSpan;
			// Restarting the timer makes the new span count from now, unlike the base version.
			m_fCurrentLifeSpan = 0.0f;
		}
	}
}
