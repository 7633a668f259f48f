using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using HoHBullet;

/// <summary>
/// 
/// Memo: It appears that, since a rigidbody is attached to the player object, all
/// the objects we take note that are colliding with the actor we have to actually
/// determine which one does the colliding.  Note the distinction from the Enemy
/// Bullet, whose rigidbody does not detect collisions.
/// 
/// The GameManager has a list of mappings that have the information on
/// the waves and all that we'll need to start spawning wave after wave
/// onto the screen.  They will be assigned by initial spawn time.
/// This can be accessed by the player to grab information on its various stats,
/// such as the bullet Strength and movement speed, and be updated accordingly.
/// </summary>
namespace Actors.Player
{
	/// <summary>
	/// Single player actor. Lives, fuel, bullet count and the last fire time are static, so they
	/// outlive any one instance, and Birth resets them. Other code reaches the player through
	/// Instance, which is set in Start.
	/// </summary>
	public class Player : MonoBehaviour {
		//Summary: Attributes of the Player
		
		/// <summary>
		/// The max level of speed the player can achieve.
		/// </summary>
		private const int c_iMaxSpeedLevel = 5;
		
		/// <summary>
		/// The max level of power the player can achieve.
		/// </summary>
		private const int c_iMaxPowerLevel = 8;
		/// <summary>
		/// The max level of common graze the player can achieve.
		/// </summary>
		private const int c_iMaxGrazeLevel = 5;
		/// <summary>
		/// The max level of rapid fire the player can achieve.
		/// </summary>
		private const int c_iMaxRapidFireLevel = 6;
		
		/// <summary>
		/// The constant representing the amount of elan power a powerup can give.
		/// This implicitly limits how many powerups fully refill a players resource/
		/// </summary>
		private const float c_fElanVitalPowerUp = 25.0f;
		
		/// <summary>
		/// The constant representing the amount of elan vital a player begins with and
		/// the max level the value can attain.
		/// </summary>
		private const float c_fMaxElanVital = 1000.0f;
		
		/// <summary>
		/// Reference to the GameManager, used for the playfield bounds and to report lost lives.
		/// </summary>
		public GameObject gO_GameManager;
		
		/// <summary>
		/// The p_Bullet variable is a reference to our prefab of our bullet object.
		/// </summary>
		public GameObject pF_GOBulletPreFab;
		
		/// <summary>
		/// The pF_PhantomBody is a reference to our clone body we use to display our player going through the
		/// revive sequence.
		/// </summary>
		public GameObject pF_PhantomBody;
		
		/// <summary>
		/// The pF_GOExplosion is a reference to our particle trigger we use to display player destruction
		/// upon a death sequence.
		/// </summary>
		public GameObject pF_GOExplosion;
		
		/// <summary>
		/// Make special reference to this player during the game.
		/// </summary>
		public static Player Instance;
		
		/// <summary>
		/// The maximum speed the actor can attain.
		/// </summary>
		public float f_MaxSpeed = 50.0f;
		
		/// <summary>
		/// The current levels of the actor's stats.
		/// </summary>
		
		private int m_SpeedLevel = 1;
		private int m_PowerLevel = 1;
		private int m_GrazeLevel = 1;
		private int m_RapidFireLevel = 1;
		
		//Variables to keep track of player movement
		private float f_XSpeed;
		private float f_YSpeed;
	
		/// <summary>
		/// The number of bullets fired since the start of the level (or death).
		/// </summary>
		private static int i_BulletsFired = 0;
		
		/// <summary>
		/// The f_CurrentFuel amount.
		/// </summary>
		private static float f_CurrentFuel = c_fMaxElanVital;
		
		/// <summary>
		/// Time.timeSinceLevelLoad of the last shot; autofire compares against it.
		/// </summary>
		private static float f_PrevBulletFiredInSec = 0.0f;
		
		/// <summary>
		/// The amount of lives remaining before the game ends.
		/// </summary>
		private static int i_CurrentLifeCount = GameManager.c_iNumStartingLives;
		
		/// <summary>
		/// The amount of fuel we consume per bullet.
		/// </summary>
		public float f_FuelConsumptionPerBullet = 0.5f;
		
		/// <summary>
		/// The f_FuelConsumptionPerSec amount.
		/// </summary>
		public float f_FuelConsumptionPerSec = 1.25f;
		
		/// <summary>
		/// The f_AutofireReloadWait amount.
		/// </summary>
		public float f_AutofireReloadWait = .2f;
		
		//Playfield variables – determine the bounding box for which the actor is allowed to move
		
		/// <summary>
		/// The f_LeftPlayfieldEdge amount.
		/// </summary>
		private float p_fLeftPlayfieldEdge;
		/// <summary>
		/// The f_RightPlayfieldEdge amount.
		/// </summary>
		private float p_fRightPlayfieldEdge;
		/// <summary>
		/// The f_BottomPlayfieldEdge amount.
		/// </summary>
		private float p_fBottomPlayfieldEdge;
		/// <summary>
		/// The f_UpperPlayfieldEdge amount.
		/// </summary>
		private float p_fUpperPlayfieldEdge;
		/// <summary>
		/// The f_PlayfieldDepthLevel amount.
		/// </summary>
		private float p_fPlayfieldDepth;
		
		/// <summary>
		/// Keyboard state accepted by the player
		/// </summary>
		static private e_InputStyle m_eISInput;
		
		/// <summary>
		/// Counter to determine position in ability/leveling queue
		/// </summary>
		private int m_SpeedExperience = 0;
		private int m_PowerExperience = 0;
		private int m_GrazeExperience = 0;
		private int m_RapidFireExperience = 0;
		
		
		/// <summary>
		/// Retrieve experience points for a given level
		/// </summary>
		private int[] m_SpeedLevelExp;
		private int[] m_PowerLevelExp;
		private int[] m_GrazeLevelExp;
		private int[] m_RapidFireLevelExp;

		// Use this for initialization
		void Start () {
			// Set first because SetPlayerPosition, called from Birth, writes through Instance.
			Instance = this;
			
			SetupStatExperience ();
			// Must run before Birth, which places the player using these edges.
			UpdatePlayfieldBoundingBox();
			Birth();
		}
		
		private void Birth()
		{
			// Horizontal centre of the playfield, one unit above the bottom edge.
			SetPlayerPosition((p_fLeftPlayfieldEdge + p_fRightPlayfieldEdge) / 2, p_fBottomPlayfieldEdge + 1);
			f_XSpeed = 0.0f;
			f_YSpeed = 0.0f;
			f_PrevBulletFiredInSec = 0.0f;
			i_CurrentLifeCount = GameManager.c_iNumStartingLives;
			f_CurrentFuel = c_fMaxElanVital;
			i_BulletsFired = 0;
		}
		
		private void SetupStatExperience () {
			m_SpeedLevelExp = new int[c_iMaxSpeedLevel];
			m_PowerLevelExp = new int[c_iMaxPowerLevel];
			m_GrazeLevelExp = new int[c_iMaxGrazeLevel];
			m_RapidFireLevelExp = new int[c_iMaxRapidFireLevel];
			
			// Thresholds per level: speed, graze and rapid fire get 7, 13, 31, 85, 247; power gets
			// 8, 10, 14, 22, 38, 70, 134, 262. Each array's length equals that stat's max level,
			// which keeps the level-as-index lookups in OnTriggerEnter in range.
			for (int Index = 0; Index < c_iMaxSpeedLevel; ++Index) {
				m_SpeedLevelExp[Index] = (int)Mathf.Pow (3, Index + 1) + 4;
			}
			
			for (int Index = 0; Index < c_iMaxPowerLevel; ++Index) {
				m_PowerLevelExp[Index] = (int)Mathf.Pow (2, Index + 1) + 6;
			}
			
			for (int Index = 0; Index < c_iMaxGrazeLevel; ++Index) {
				m_GrazeLevelExp[Index] = (int)Mathf.Pow (3, Index + 1) + 4;
			}
			
			for (int Index = 0; Index < c_iMaxRapidFireLevel; ++Index) {
				m_RapidFireLevelExp[Index] = (int)Mathf.Pow (3, Index + 1) + 4;
			}
		}
		
		// Update is called once per frame
		void Update () {
			// Drains 1.25 units per second by default, so a full 1000 lasts 800 seconds without
			// firing.
			f_CurrentFuel -= (f_FuelConsumptionPerSec) * Time.deltaTime;
			ProcessInput();
		}

		/// <summary>
		/// Function called every time a rigidbody/collider interaction occurs in which one is the Enemy rigidbody
		/// and the other is the player.
		/// </summary>
		/// <param name="a_CollidedObject">An object whose rigidbody/collider has interacted with our own rigidbody/collider</param>
		public void OnTriggerEnter(Collider a_CollidedObject) {
			// Collisions count only in normal play. While dead or reviving the player cannot be
			// hit and cannot pick up power-ups either.
			if(m_eISInput == e_InputStyle.eISGamePlay) {
				switch(a_CollidedObject.tag) {
				case "Enemy":
					// 999 is meant to kill any enemy outright; the player dies as well.
					a_CollidedObject.gameObject.GetComponent<Actors.EnemyNameSpace.Enemy>().InjureEnemey(999);
					// KillPlayer sets the dead state before its first yield, and StartCoroutine
					// runs up to that yield at once. Any further trigger in the same step is
					// therefore ignored rather than killing the player twice.
					StartCoroutine(KillPlayer());
					break;
				case "Boss":
					a_CollidedObject.gameObject.GetComponent<Actors.EnemyNameSpace.Enemy>().InjureEnemey(999);
					StartCoroutine(KillPlayer());
					break;
				case "Bullet":
					// The player's own bullets pass through.
					if (!a_CollidedObject.GetComponent<HoHBullet.Bullet>().IsFriendly()) {
						a_CollidedObject.gameObject.GetComponent<HoHBullet.Bullet>().DestroyBullet();
						StartCoroutine(KillPlayer());
					}	
					break;
				case "Powerup":
					switch (a_CollidedObject.GetComponent<PowerUp.cPowerUp>().getPowerUpType()) {
						case PowerUp.ePowerUp.ePUSpeed:
						m_SpeedExperience++;
						// The current level indexes the threshold array, so going from level 1 to
						// 2 takes m_SpeedLevelExp[1] = 13 pickups, then 31 more for level 3.
						// Experience restarts at zero on each level-up and keeps counting once
						// capped. The cap keeps the index inside the array.
						if (m_SpeedLevel < c_iMaxSpeedLevel && m_SpeedExperience >= m_SpeedLevelExp[m_SpeedLevel])
						{
							m_SpeedLevel++;
							m_SpeedExperience = 0;
						}
						break;
						
						case PowerUp.ePowerUp.ePUPower:
						m_PowerExperience++;
						// Same rule: from level 1, 10 pickups reach level 2.
						if (m_PowerLevel < c_iMaxPowerLevel && m_PowerExperience >= m_PowerLevelExp[m_PowerLevel])
						{
							m_PowerLevel++;
							m_PowerExperience = 0;
						}
						break;
						
						case PowerUp.ePowerUp.ePUGraze:
						m_GrazeExperience++;
						if (m_GrazeLevel < c_iMaxGrazeLevel && m_GrazeExperience >= m_GrazeLevelExp[m_GrazeLevel])
						{
							m_GrazeLevel++;
							m_GrazeExperience = 0;
						}
						break;
						
						case PowerUp.ePowerUp.ePURapidFire:
						m_RapidFireExperience++;
						if (m_RapidFireLevel < c_iMaxRapidFireLevel && m_RapidFireExperience >= m_RapidFireLevelExp[m_RapidFireLevel])
						{
							m_RapidFireLevel++;
							m_RapidFireExperience = 0;
						}
						break;
						
						case PowerUp.ePowerUp.ePUElanVital:
						// Each pickup adds 25, clamped to 1000, so 40 pickups refill from empty.
						f_CurrentFuel += c_fElanVitalPowerUp;
						if (f_CurrentFuel > c_fMaxElanVital) {
							f_CurrentFuel = c_fMaxElanVital;
						}
						break;
						
						default:
						break;
					}
					
					//Destroy the powerup
					Destroy(a_CollidedObject.gameObject);
					break;
				default:
					break;
				}
			}
		}
		
		/// <summary>
		/// Within this function we setup the way our actor displays their status in-game (using GUI, no sprite).
		/// </summary>
		void OnGUI() {
			GUI.Label(new Rect(Screen.width * .75f, 150, 160, 20), "Lives:" + i_CurrentLifeCount.ToString());
			GUI.Label(new Rect(Screen.width * .75f, 170, 160, 40), "Bullets Fired:\n" + i_BulletsFired.ToString());
			// Pads to three integer digits and two decimals, so 87.5 shows as "087.50 / 1000".
			string Fuel = string.Format("{0:000.00} / 1000", f_CurrentFuel);
			GUI.Label(new Rect(Screen.width * .75f, 210, 160, 40), "Fuel:\n"  + Fuel);
		}
		
		/// <summary>
		/// Retrieve the static value of input state
		/// </summary>
		/// <returns>
		/// The input state.
		/// </returns>
		public e_InputStyle GetInputState () {
			return m_eISInput;
		}
		
		/// <summary>
		/// Function that reads and parses the actor's state based on keyboard moment.
		/// </summary>
		private void ProcessInput () {
			//Set default speed values and determine factors to consider when changing speed
			f_XSpeed = Input.GetAxisRaw("Horizontal") * Time.deltaTime * f_MaxSpeed;
			// Already scaled by deltaTime and f_MaxSpeed, so these are per-frame displacements and
			// are passed straight to Translate.
			f_YSpeed = Input.GetAxisRaw("Vertical") * Time.deltaTime * f_MaxSpeed;
			
			//Respond to keyboard boolean values
			switch (m_eISInput) {
			case e_InputStyle.eISGamePlay:
			// Reviving falls through to the same handling, so the player can move and shoot while
			// collisions are ignored.
			case e_InputStyle.eISReviving:
				if (Input.GetButton("FireCharger")) {
					// Holding FireCharger gives autofire: one shot every f_AutofireReloadWait
					// seconds (0.2 by default) while Fire1 is held. Without FireCharger, each
					// press fires once with no wait.
					if (Input.GetButton("Fire1") && f_PrevBulletFiredInSec <= Time.timeSinceLevelLoad - f_AutofireReloadWait)
					{
						FireBullet();
						f_CurrentFuel -= f_FuelConsumptionPerBullet;
						i_BulletsFired++;
					}
				} else if (Input.GetButtonDown("Fire1")) {
					FireBullet();
					f_CurrentFuel -= f_FuelConsumptionPerBullet;
					i_BulletsFired++;
				}
				
				//Move us on the x-axis
				transform.Translate (Vector3.right * f_XSpeed);
				
				//If we're moving to the left, we need to communicate to our left edge
				if ((f_XSpeed < 0.0f))
				{
					//If we've hit the left edge, don't allow player to keep going
					if(Instance.transform.position.x < p_fLeftPlayfieldEdge)
					{
						// Only the edge on the side being moved toward is checked. Zero speed
						// counts as moving right, and on the y-axis as moving up.
						Instance.transform.position = new Vector3(
														p_fLeftPlayfieldEdge,
														Instance.transform.position.y,
														Instance.transform.position.z);
					}
				}
				//Otherwise communicate with the right edge
				else
				{
				
					if(transform.position.x > p_fRightPlayfieldEdge)
					{	
						Instance.transform.position = new Vector3(
														p_fRightPlayfieldEdge,
														Instance.transform.position.y,
														Instance.transform.position.z);
					}
				}
			
				//Move our actor on the y-axis
				Instance.transform.Translate (Vector3.up * f_YSpeed);
				
				//If we're moving downward, communicate with the playfield edge
				if (f_YSpeed < 0.0f)
				{
					
					//If we're beyond the screen, correct our position
					if(Instance.transform.position.y < p_fBottomPlayfieldEdge)
					{
						Instance.transform.position = new Vector3(
														Instance.transform.position.x,
														p_fBottomPlayfieldEdge,
														Instance.transform.position.z);
					}
				} 
				else
				{
					if(Instance.transform.position.y > p_fUpperPlayfieldEdge)
					{
						Instance.transform.position = new Vector3(
														Instance.transform.position.x,
														p_fUpperPlayfieldEdge,
														Instance.transform.position.z);
					}
				}
				break;
			default:
				break;
			}
		}
		
		//Accessor function to ger the bullets are fired of the player
		public int GetNumBulletsFired () {
			return i_BulletsFired;
		}
		
		//Set the x and y components of the player
		public void SetPlayerPosition(float a_XPos, float a_YPos) {
			// Always puts the player at the playfield depth, whatever its z was.
			Instance.transform.position = new Vector3(a_XPos, a_YPos, p_fPlayfieldDepth);
		}
		
		//Coroutine function mapped to each player death.
		//The display of the player disappears and is replaced by an explosion.
		//The screen waits two seconds before initing a revival.
		//Once per 0.2 seconds, the player will flash in and out.
		//Upon seconds, control is returned to the player, and bullets can once again be firered.
		public IEnumerator KillPlayer() {
			//Change our state to Dead; cannot fire, cannot be damaged, must wait to revive
			ChangeInputState(e_InputStyle.eISDead);
			
			//Create an explosion
			Instantiate (pF_GOExplosion, Instance.transform.position, Instance.transform.rotation);
			
			//Make the body disappear
			Instance.gameObject.renderer.enabled = false;
			pF_PhantomBody.renderer.enabled = false;
			Instance.GetComponent<AudioSource>().Play();
		
			//Subtract 1 from our life count
			i_CurrentLifeCount--;
			
			gO_GameManager.GetComponent<GameManager>().PlayerLosesALife();
			
			//Wait 2 seconds
			yield return new WaitForSeconds(2);
			
			//Change our state to Reviving.  Return body to player
			ChangeInputState(e_InputStyle.eISReviving);
			Instance.gameObject.renderer.enabled = true;
			
			//Code to create the flicker in and out every tenth of a second for two seconds
			int i2TenthSecond = 0;
			// Ten rounds of 0.1 s on and 0.1 s off give two seconds of flicker. With the
			// two-second wait before it, a death keeps the player out of normal play for about
			// four seconds.
			while (i2TenthSecond < 10){
				yield return new WaitForSeconds(0.1f);
				pF_PhantomBody.renderer.enabled = true;
				yield return new WaitForSeconds(0.1f);
				pF_PhantomBody.renderer.enabled = false;
				++i2TenthSecond;
			}
			
			//Change our state to Normal; can do everything in game
			ChangeInputState(e_InputStyle.eISGamePlay);
			
			//Add body on again
			pF_PhantomBody.renderer.enabled = true;
		}
		
		//Function to fire a bullet in any direction
		//This is NOT meant to fire the player's typical attack, but a bullet with a singular property that
		//just arbitrarily applies.
		public int FireBullet() {
			//Spawn a bullet at our location
			GameObject newBullet = (GameObject)Instantiate (pF_GOBulletPreFab, new Vector3(Instance.transform.position.x, Instance.transform.position.y + 2, p_fPlayfieldDepth), Instance.transform.rotation);		
		
			newBullet.renderer.material.SetColor("_Color", Color.black);
			newBullet.GetComponent<Bullet>().InitializeBullet(true, 0, 30, 0.0f, 10.0f);
		
			// Autofire in ProcessInput measures its wait from this time.
			f_PrevBulletFiredInSec = Time.timeSinceLevelLoad;
			return 1;
		}
		
		public int FireBullet (int a_Style) 
		{
			// Number of bullets spawned. An unknown style spawns none but still returns 1 and
			// restarts the fire timer.
			int returnVal = 1;
			switch (a_Style) {
			
			//Standard Shot at 3 levels
			case 0:
				//Spawn a bullet at our location
				GameObject newBullet1 = (GameObject)Instantiate (pF_GOBulletPreFab, new Vector3(transform.position.x, transform.position.y + 2, p_fPlayfieldDepth), transform.rotation);		
				newBullet1.renderer.material.SetColor("_Color", Color.red);
				// Three-way spread: the side shots move at 7.5 sideways and 10 upward, and the
				// middle one goes straight up at 15.
				newBullet1.GetComponent<Bullet>().InitializeBullet(true, -7.5f, 10);
				newBullet1 = (GameObject)Instantiate (pF_GOBulletPreFab, new Vector3(transform.position.x, transform.position.y + 2, p_fPlayfieldDepth), transform.rotation);		
				newBullet1.renderer.material.SetColor("_Color", Color.green);
				newBullet1.GetComponent<Bullet>().InitializeBullet(true, 0.0f, 15);
				newBullet1 = (GameObject)Instantiate (pF_GOBulletPreFab, new Vector3(transform.position.x, transform.position.y + 2, p_fPlayfieldDepth), transform.rotation);		
				newBullet1.renderer.material.SetColor("_Color", Color.blue);
				newBullet1.GetComponent<Bullet>().InitializeBullet(true, 7.5f, 10);
				returnVal = 3;
				break;
				
			//Ideally used to show capabilities of a more powerful shot
			case 1:
				//Spawn a bullet at our location
				GameObject newBullet = (GameObject)Instantiate (pF_GOBulletPreFab, new Vector3(transform.position.x, transform.position.y + 2, p_fPlayfieldDepth), transform.rotation);		
				newBullet.renderer.material.SetColor("_Color", Color.yellow);
				newBullet.GetComponent<Bullet>().InitializeBullet(true, 0, 64, 0.0f, -64);
				break;
				
			//Ideally used to show a different mode of attack
			case 2:
				//Spawn a bullet at our location
				GameObject newBullet2 = (GameObject)Instantiate (pF_GOBulletPreFab, new Vector3(transform.position.x, transform.position.y + 2, p_fPlayfieldDepth), transform.rotation);		
				newBullet2.renderer.material.SetColor("_Color", Color.cyan);
				newBullet2.GetComponent<Bullet>().InitializeBullet(true, 0, 48, 0.0f, -48, 0, 24);
				break;
				
			//Ideally shows a different way to shoot,a nd offers  more versatitly to the player
			case 3:
				//Spawn a bullet at our location
				GameObject newBullet3 = (GameObject)Instantiate (pF_GOBulletPreFab, new Vector3(transform.position.x, transform.position.y + 2, p_fPlayfieldDepth), transform.rotation);		
				newBullet3.renderer.material.SetColor("_Color", Color.green);
				newBullet3.GetComponent<Bullet>().InitializeBullet(true, 0, 24, -16, 0.0f, 40, 0);
				break;
			
			//Showcase three to swirl bullets attack (currently super-ultra rapid fire)
			case 4:
				//Spawn a bullet at our location
				GameObject newBullet4 = (GameObject)Instantiate (pF_GOBulletPreFab, new Vector3(transform.position.x, transform.position.y + 2, p_fPlayfieldDepth), transform.rotation);		
				newBullet4.renderer.material.SetColor("_Color", Color.black);
				newBullet4.GetComponent<Bullet>().InitializeBullet(true, 0, 24, -16, 0.0f, 44, 0);
				newBullet4 = (GameObject)Instantiate (pF_GOBulletPreFab, new Vector3(transform.position.x, transform.position.y + 2, p_fPlayfieldDepth), transform.rotation);		
				newBullet4.renderer.material.SetColor("_Color", Color.black);
				newBullet4.GetComponent<Bullet>().InitializeBullet(true, 0, 24, 16, 0.0f, -44, 0);
				returnVal = 2;
				break;
			
			//Showcase for two high powered exploding shots (experimental)
			case 5:
				//Spawn a bullet at our location
				GameObject newBullet5 = (GameObject)Instantiate (pF_GOBulletPreFab, new Vector3(transform.position.x, transform.position.y + 2, p_fPlayfieldDepth), transform.rotation);		
				newBullet5.renderer.material.SetColor("_Color", Color.white);
				newBullet5.GetComponent<Bullet>().InitializeBullet(true, 24, 0, -44, -10, 24, 25);
				newBullet5 = (GameObject)Instantiate (pF_GOBulletPreFab, new Vector3(transform.position.x, transform.position.y + 2, p_fPlayfieldDepth), transform.rotation);		
				newBullet5.renderer.material.SetColor("_Color", Color.white);
				newBullet5.GetComponent<Bullet>().InitializeBullet(true, -24, 0, 44, -10, -24, 25);
				returnVal = 2;
				break;	
			}
			
			f_PrevBulletFiredInSec = Time.timeSinceLevelLoad;
			return returnVal;
		}
		
		//Accessor function to retrove the position of the player
		public Vector2 GetPlayerPos() {
			// Drops z, so callers get only the playfield x and y.
			return new Vector2(Instance.transform.position.x, Instance.transform.position.y);
		}
		
		//Accessor function to change the current state of the player (managed above)
		public void ChangeInputState (e_InputStyle a_InputStyle) {
			m_eISInput = a_InputStyle;
		}
		
		public void UpdatePlayfieldBoundingBox () {
			// Copies the values, so a later change to the GameManager's edges has no effect until
			// this is called again.
			p_fLeftPlayfieldEdge = gO_GameManager.GetComponent<GameManager>().c_fLeftPlayfieldEdge;
			p_fRightPlayfieldEdge = gO_GameManager.GetComponent<GameManager>().c_fRightPlayfieldEdge;
			p_fBottomPlayfieldEdge = gO_GameManager.GetComponent<GameManager>().c_fBottomPlayfieldEdge;
			p_fUpperPlayfieldEdge = gO_GameManager.GetComponent<GameManager>().c_fUpperPlayfieldEdge;
			p_fPlayfieldDepth = gO_GameManager.GetComponent<GameManager>().c_fPlayfieldDepthLevel;
		}
	}
}
