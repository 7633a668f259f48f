using UnityEngine;
using System.Collections.Generic;
using HoHEvent.ActorEvent;
using HoHBullet;

namespace Actors.EnemyNameSpace
{
	/// <summary>
	/// Base for scripted enemies. Movement, firing and timed ActorEvents all run off
	/// m_fCurrentLifeSpan, which counts seconds since Awake. GiveGameManager must be called before
	/// any firing, sound or destruction call, since all of them go through gO_GameManager.
	/// </summary>
	public class Enemy : MonoBehaviour
	{
		//Attributes of the enemy
		
		public int m_iLifePoints = 1; //How much life the enemy has left before destroying
		
		public float m_fMaxLifeSpan = 5.0f; //Amount of time in seconds a GameObject can be active before
											//despawning on its own
		protected float m_fCurrentLifeSpan; //Variable determines how long GameObject remains active
		private int m_iPointValue = 500; //Points the player gets for destroying an enemy
		
		//We need this to get access to the player (for targeting) and to update the score and lives
		protected GameObject gO_GameManager;
	
		//The pF_Bullet variable is a prefab of our Bullet object we're going to Instantiate every time we
		//shoot a bullet
		public GameObject gO_Bullet;
		
		//Access to the Explosion Particles
		public GameObject pF_ExplosionParticles;
		
		//Used to manipulate enemy path
		private float m_fXSpeed;
		private float m_fYSpeed;
		private float m_fXVel;
		private float m_fYVel;
		private float m_fXAccel;
		private float m_fYAccel;
		
		//Events
		protected string m_szEvent = string.Empty; //Contains the name of the event associated with the destruction of the enemy
			
		//List tracking Events the enemy will take between it is instantiated and destroyed
		protected List<ActorEvent> l_EventList = new List<ActorEvent>();
		
		//Cache of the enemy's transform
		protected Transform p_myTransform;
	
		protected bool m_bLoadEvent = false;
	
		//Set by the hit that destroys the enemy, whose removal waits for the frame's end
		private bool m_bDestroyed = false;
	
		//Initialize the class, when it is needed to an instance of the enemy is available
		//Instantiate GameObject call/prefab call
		void Awake ()
		{
			
			//Grabbed our transform value - more efficient than calling transform everywhere
			p_myTransform = transform;
			
			//Reset our timer when created
			m_fCurrentLifeSpan = 0.0f;
			
			l_EventList.Clear();
		}
	
		// Use this for initialization - lasts the first frame of the object's life span
		void Start ()
		{
		
		}
		
		// Once per frame call
		void Update ()
		{
			// Three-stage integration per frame: acceleration feeds velocity, velocity feeds
			// speed, and speed moves the transform. With accel 2 and a 0.5 s frame, velocity rises
			// by 1 and speed by half of the new velocity.
			m_fXVel += m_fXAccel * Time.deltaTime;
			m_fXSpeed += m_fXVel * Time.deltaTime;
			
			m_fYVel += m_fYAccel * Time.deltaTime;
			m_fYSpeed += m_fYVel * Time.deltaTime;

			// Translate works in local space, so a rotated enemy moves along its own axes.
			p_myTransform.Translate(Vector3.right * m_fXSpeed * Time.deltaTime);
			p_myTransform.Translate(Vector3.up * m_fYSpeed * Time.deltaTime);
			
			//Update our life timer
			m_fCurrentLifeSpan += Time.deltaTime;
			// Checked before events, so an event whose activation moment is at or after
			// m_fMaxLifeSpan never runs.
			if (m_fCurrentLifeSpan >= m_fMaxLifeSpan) {
				DestroyViaLifeSpan();
				//End Update early to avoid processing events
				return;
			}
			ProcessMyEvents();
		}
		
		//Iterate through our events and see if any are ready to execute.
		//Once executed, remove them from the list
		private void ProcessMyEvents () 
		{	
			if (l_EventList.Count > 0) {	
				bool wasEventFound = false;
				// Events are scanned in list order. Every event that is due runs this frame, not
				// just the first one.
				foreach (ActorEvent currentActorEvent in l_EventList) {
					if (currentActorEvent.getActivationMoment() <= m_fCurrentLifeSpan) {
						currentActorEvent.RunEvent (gameObject);		
						// Removing from the list invalidates the enumerator. The break right after
						// is what keeps the foreach from throwing.
						l_EventList.Remove (currentActorEvent);
						
						//Use recursion to ensure events occuring at the same time all run on the same frame					
						wasEventFound = true;
						break;
					}
				}
			
				// Rescans from the start after each run, so the recursion depth equals the number
				// of events due in one frame.
				if (wasEventFound) {
					ProcessMyEvents();
				}
			}
		}
		
		//Allows ActorEvents to access this object and manipulate speed of actor
		public void UpdateSpeedVariables(float a_XSpeed, float a_YSpeed, float a_XVelocity, float a_YVelocity, float a_XAccel, float a_YAccel) {
			// Replaces all six values at once. Pass the current values for any axis that should
			// keep moving as before.
			m_fXSpeed = a_XSpeed;
			m_fYSpeed = a_YSpeed;
			
			m_fXVel = a_XVelocity;
			m_fYVel = a_YVelocity;
			
			m_fXAccel = a_XAccel;
			m_fYAccel = a_YAccel;
		}
		
		//Allows ActorEvents to get a copy of the GameManagers and access the sound array within in it
		public void PlaySoundEffect(int a_ID) {
			gO_GameManager.GetComponent<GameManager>().PlayPitch(a_ID);
		}
		
		//Function called by ActorEvents to create new bullets
		public void FireBullet(float a_XSpeed, float a_YSpeed)
		{
			//Spawn a bullet at our location
			GameObject newBullet = (GameObject)Instantiate (gO_Bullet, transform.position, transform.rotation);
			newBullet.renderer.material.SetColor("_Color", Color.blue);
			newBullet.GetComponent<Bullet>().InitializeBullet(false, a_XSpeed, a_YSpeed);
		}
		
		//Fires a Bullet in the direction of the Player
		public void FireBulletAtPlayer(float a_Speed, float a_XOffset, float a_YOffset, float a_OffsetInRad) {
			Vector2 gO_PlayerPos = gO_GameManager.GetComponent<GameManager>().gpF_Player.GetPlayerPos();
			// The offsets shift the aim point before the angle is taken, and a_OffsetInRad then
			// rotates the shot. With the player straight to the right and speed 10 the bullet gets
			// (10, 0); adding π/2 gives (0, 10).
			float fRadianValueToPlayer = 
				Mathf.Atan2(gO_PlayerPos.y + a_YOffset - p_myTransform.position.y, 
				            gO_PlayerPos.x + a_XOffset - p_myTransform.position.x) + a_OffsetInRad;
			
			//Spawn a bullet at our location
			GameObject newBullet = (GameObject)Instantiate (gO_Bullet, transform.position, transform.rotation);
			newBullet.renderer.material.SetColor("_Color", Color.green);
			newBullet.GetComponent<Bullet>().InitializeBullet(false, Mathf.Cos(fRadianValueToPlayer) * a_Speed, 
			                                                Mathf.Sin(fRadianValueToPlayer) * a_Speed);
		}
		
		//Function called by ActorEvents to create new ricochet bullets
		public void FireRicochetBullet 
		(float a_StartXSpeed, float a_StartYSpeed, float a_RicochetTime, float a_NewXSpeed, float a_NewYSpeed, 
		 float a_NewXVel, float a_NewYVel, float a_NewXAccel, float a_NewYAccel)
		{
			//Spawn a bullet at our location
			GameObject newBullet = (GameObject)Instantiate (gO_Bullet, transform.position, transform.rotation);
			newBullet.GetComponent<RicochetBullet>().InitializeBullet(false, a_StartXSpeed, a_StartYSpeed);
			newBullet.GetComponent<RicochetBullet>().InitializeRicochet(a_RicochetTime, a_NewXSpeed, a_NewYSpeed, a_NewXVel, a_NewYVel, a_NewXAccel, a_NewYAccel);
		}
		
		//Function called by ActorEvents to create new Summon bullets
		public virtual void SummonBullet
		(Vector2 a_StartPos, float a_TimeToComeToLife, float a_NewXSpeed, float a_NewYSpeed, 
		 float a_NewXVel, float a_NewYVel,  float a_NewXAccel, float a_NewYAccel)
		{
			//Spawn a bullet at our location
			GameObject newBullet = (GameObject)Instantiate (gO_Bullet, new Vector3(a_StartPos.x, a_StartPos.y, 1), transform.rotation);
			// Starts with zero speed; its motion comes from InitializeSummon.
			newBullet.GetComponent<SummonBullet>().InitializeBullet(false, 0, 0);
			newBullet.GetComponent<SummonBullet>().InitializeSummon
				(a_StartPos, a_TimeToComeToLife, a_NewXSpeed, a_NewYSpeed, a_NewXVel, a_NewYVel, a_NewXAccel, a_NewYAccel);
		}
		
		/// <summary>
		/// Aims from a_StartPos rather than from the enemy, so a summon placed elsewhere still
		/// targets the player.
		/// </summary>
		public virtual void SummonBullet (Vector2 a_StartPos, float a_TimeToComeToLife, float a_NewSpeed, float a_OffsetRadians) {
			Vector2 gO_PlayerPos = gO_GameManager.GetComponent<GameManager>().gpF_Player.GetPlayerPos();
			float fRadianValueToPlayer = Mathf.Atan2(gO_PlayerPos.y - a_StartPos.y,
			                                         gO_PlayerPos.x - a_StartPos.x) + a_OffsetRadians;
			
			//Spawn a bullet at our location
			GameObject newBullet = (GameObject)Instantiate (gO_Bullet, new Vector3(a_StartPos.x, a_StartPos.y, 1), transform.rotation);
			newBullet.GetComponent<SummonBullet>().InitializeBullet(false, 0, 0);
			newBullet.GetComponent<SummonBullet>().InitializeSummon(a_StartPos, a_TimeToComeToLife, Mathf.Cos(fRadianValueToPlayer) * a_NewSpeed, Mathf.Sin(fRadianValueToPlayer) * a_NewSpeed);
		}
		
		//Allows us to update the life span of the enemy during runtime
		public void UpdateEnemyTimer (float a_UpdateAmount) {
			// Sets rather than adds. Events already run were removed, so rewinding does not repeat
			// them. Jumping forward runs every queued event up to the new value on the next
			// Update, and going past m_fMaxLifeSpan ends the enemy instead.
			m_fCurrentLifeSpan = a_UpdateAmount;
		}
		
		//ActorEvents must travel with the enemy.  Thus, when an enemy Actor is spawned
		//the GameManager list of events is copied and transfered to the enemy.
		//This function takes in the GameManager's list and appends it to the Enemies
		public void AbsorbList (List<ActorEvent> a_List) {
			if (a_List != null) {
				foreach (ActorEvent event_Instance in a_List) {
					// Each event is cloned so enemies spawned from the same list do not share
					// event state. The list is appended to, not replaced, and a null list adds
					// nothing.
					l_EventList.Add (event_Instance.ReturnClone());
				}
			}			
		}
		
		//Accessor function to allow the enemy to be damaged
		public void InjureEnemey (int a_BulletStrength) {
			m_iLifePoints -= a_BulletStrength;
			// Any hit that leaves life at or below zero destroys the enemy, so overkill damage
			// such as the player's 999 ram still works. Later hits before the removal destroy
			// nothing again.
			if (m_iLifePoints <= 0 && !m_bDestroyed) {
				m_bDestroyed = true;
				DestroyViaDestruction();
			}
		}
		
		//Allows us to give the GameManager to the instance of the enemy.  Used to access the player.
		public void GiveGameManager (GameObject a_GameManager)
		{
			gO_GameManager = a_GameManager;
		}
		
		//Prevents enemies from exploding while field is being wiped.
		//Occurance when Enemy Has an explosion associated with its death.
		public void DestroyViaFieldWipe () {
			// Removes the object with no explosion, score, power-up or event load. Not virtual, so
			// a boss is removed this way too.
			Destroy (gameObject);
		}
		
		//Death sentence
		
		//Virtual allows functions to derive from parent.
		//For instance, the game king has a special destruction sequence
		protected virtual void DestroyViaDestruction()
		{			
			//Create an explosion
			Instantiate (pF_ExplosionParticles, transform.position, transform.rotation);
		
			// Set only by LoadEventUponDestruction. The same check is in DestroyViaLifeSpan, so
			// the load happens whether the enemy is killed or times out.
			if (m_bLoadEvent) {
				gO_GameManager.GetComponent<GameManager>().LoadEvent(2);
			}
		
			//Add points to player score
			gO_GameManager.GetComponent<GameManager>().AddToScore(m_iPointValue);
			
			//Attempt to Spawn a powerup
			
			gO_GameManager.GetComponent<GameManager>().GeneratePowerUp(new Vector2(transform.position.x, transform.position.y), true);
		
			//Destroy the enemy
			DestroyObject(gameObject);			
		}
		
		public void LoadEventUponDestruction (string a_Event) {
			m_bLoadEvent = true;
			m_szEvent = a_Event;
		}
		
		public int getPointValue() {
			return m_iPointValue;
		}
		
		//Used to remove the actor from the playing playfield.
		//This should not activate any events, such as killing a lot of enemies -- allows boss characters
		//to attack via actions, yet if they die still have to be destroyed
		protected virtual void DestroyViaLifeSpan () {
			if (m_bLoadEvent) {
				gO_GameManager.GetComponent<GameManager>().LoadEvent(2);
			}
		
			DestroyObject(gameObject);			
		}
		
		//Accessor for LifePoints
		public void setLifePoints (int a_LifePoints) {
			m_iLifePoints = a_LifePoints;
		}
		
		//Accessor for replacing the current LifeSpan
		virtual public void setLifeSpan (float a_NewLifeSpan) {
			// Elapsed time is kept, so a new span shorter than what has already passed ends the
			// enemy on the next Update.
			m_fMaxLifeSpan = a_NewLifeSpan;
		}
	}
}
