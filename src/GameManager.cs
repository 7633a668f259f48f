/*
 * Runs one scripted stage: it spawns the player and background, loads a timed list of enemy spawn
 * entries and a queue of general events, and each frame feeds whatever is due into the scene.
 * Update advances two clocks, drains the general-event queue, spawns every entry whose time has
 * come on the event clock, then routes input by the player's input state. The event queue pauses
 * while the static gate b_ReadGeneralEvents is closed, and dialogue input or ActivateDialogueMode
 * reopens it. LoadEvent swaps scripts by refilling both lists through one of the Load methods and
 * zeroing the event clock. Enemies and events call back through the public methods for notes,
 * score, power-ups, dialogue display and field clearing. Score, lives, clocks and note sources are
 * static, so Start resets them on every scene load.
 */
using UnityEngine;
using Actors.Player;
using HoHEvent.ActorEvent;
using Actors.EnemyNameSpace;
using HoHBullet;
using System.Collections.Generic;
using HoHEvent.GeneralEvent;
using PowerUp;

public class GameManager : MonoBehaviour {
	/// <summary>
	/// Number of note sources AudioStartUp builds. It fixes the valid PlayPitch IDs at 1 through 8
	/// and the loaded clip names at suffixes 1 through 8.
	/// </summary>
	private const int c_iNumPitches = 8;

	/// <summary>
	/// Lives restored by Start on every scene load. With 3, the third PlayerLosesALife call brings
	/// the count to 0 and reloads the scene.
	/// </summary>
	public const int c_iNumStartingLives = 3;
	/// <summary>
	/// Gate for the general-event queue: while false, CheckGeneralEventTriggers runs nothing. After
	/// each run event it is set from that event's getContinueGenEventCheck result. Start and
	/// ActivateDialogueMode set it back to true, and so does Fire1 while the player is in dialogue
	/// input. It is static, so it survives a scene reload until Start resets it.
	/// </summary>
	static bool b_ReadGeneralEvents = true;

	/// <summary>
	/// Playfield bounds in world units, editable in the inspector. With these defaults the field is
	/// 36.25 wide (-26 to 10.25) and 38.5 tall (-19.25 to 19.25). The scripted spawns sit 1.5 or 2
	/// units past an edge, such as x = -27.5, x = 11.75 or y = 21.25, so enemies start off the
	/// field.
	/// </summary>
	public float c_fLeftPlayfieldEdge = -26.0f;
	public float c_fRightPlayfieldEdge = 10.25f;
	public float c_fUpperPlayfieldEdge = 19.25f;
	public float c_fBottomPlayfieldEdge = -19.25f;

	/// <summary>
	/// Assigned as the player prefab. Start overwrites it with the spawned instance, and Update,
	/// OnGUI and the dialogue toggles read the instance afterwards.
	/// </summary>
	public Player gpF_Player;
	public GameObject gO_Camera;
	/// <summary>
	/// Cloned at runtime: pF_Boss for spawn type 1 and pF_GenericEnemy for every other type,
	/// pF_Pitch once per note source, pF_BackgroundManager once in Start, and pF_PowerUp for each
	/// drop from a destroyed enemy.
	/// </summary>
	public GameObject pF_GenericEnemy;
	public GameObject pF_Boss;
	public GameObject pF_Pitch;
	public GameObject pF_BackgroundManager;
	public GameObject pF_PowerUp;
	/// <summary>
	/// Despite the pF_ prefix, these four are never cloned. Their renderers are switched on and
	/// off, and their text and textures are changed in place on the objects these fields reference.
	/// </summary>
	public GameObject pF_DialogueBox;
	public GameObject pF_DialogueText;
	public GameObject pF_BustLeft;
	public GameObject pF_BustRight;

	/// <summary>
	/// Z coordinate given to everything this class places on the field: the player, spawned enemies
	/// and power-ups.
	/// </summary>
	public float c_fPlayfieldDepthLevel;
	/// <summary>
	/// Pending spawn entries, each removed once it spawns, so an entry spawns at most once. Entries
	/// need not be sorted by time, because CheckEnemySpawning scans the whole list on every pass.
	/// </summary>
	List<GenericEnemySpawnData> l_EnemyList = new List<GenericEnemySpawnData>();
	/// <summary>
	/// Queue of general events, run front to back and removed as they run. Every Load method clears
	/// it before adding anything.
	/// </summary>
	List<GeneralEvent> l_GeneralEvents = new List<GeneralEvent>();

	public static int i_BulletID;
	
	/// <summary>
	/// Bullets that hit an enemy, raised by HitEnemyWithABullet. OnGUI divides it by the player's
	/// fired count for the accuracy label.
	/// </summary>
	static int i_NumBulletsHitEnemy;
	static int i_Score;
	static int i_LivesLeft;
	public static float f_StageTimePosInSec;  // Used for checking to see if you should load up the next wave.
	static float f_EventTimePosInSec;  // Used for checking to see if a wave should spawn its enemies.
	static float f_PrevFrameTimePos;   // Used for Left-Hand bullet firing, fires bullets between the previous time position and the current time position.

	/// <summary>
	/// One AudioSource per note, at index note ID - 1, filled by AudioStartUp. Until Start has run,
	/// the array is null and PlayPitch would throw.
	/// </summary>
	public static AudioSource[] m_ASPitch;
	// Use this for initialization
	void Start () {
		// Note sources are built first, so m_ASPitch exists before any spawned enemy can reach
		// PlayPitch.
		AudioStartUp();
		DeactivateDialogueMode();
		// Static fields keep their values when PlayerLosesALife reloads the scene, so the clocks,
		// score, hit count, lives and event gate are reset here on every load.
		f_StageTimePosInSec = 0;
		f_EventTimePosInSec = 0;
		// The previous-frame time starts equal to the stage time, which is 0, so the first frame's
		// gap covers only that frame.
		f_PrevFrameTimePos = f_StageTimePosInSec;
		i_Score = 0;
		i_NumBulletsHitEnemy = 0;
		i_LivesLeft = c_iNumStartingLives;
		b_ReadGeneralEvents = true;
		// The player is placed one unit left of the playfield's horizontal middle and six units
		// below its bottom edge. With the defaults that is x = (-26 + 10.25) / 2 - 1 = -8.875 and
		// y = -25.25. From here on gpF_Player holds the live player rather than the prefab.
		gpF_Player = Instantiate(gpF_Player, new Vector3((c_fLeftPlayfieldEdge + c_fRightPlayfieldEdge) / 2f - 1.0f, c_fBottomPlayfieldEdge - 6f, c_fPlayfieldDepthLevel), transform.rotation) as Player;
		// Only the background manager is cloned here. The note objects were cloned by
		// AudioStartUp, and enemies come later from the spawn list.
		Instantiate(pF_BackgroundManager, transform.position, transform.rotation);

		// ID 1 leaves the music-timed wave in the spawn list and a field clear in the event queue,
		// then zeroes the event clock.
		LoadEvent(1);
		
		// Starts the track that ChangeBGM maps to ID 2 on the camera's AudioSource.
		ChangeBGM(2);
	}

	/// <summary>
	/// Builds c_iNumPitches separate AudioSources by cloning pF_Pitch and loading one clip per note
	/// from Resources. Because each note has its own source, different notes can sound at the same
	/// time, and replaying a note restarts only that note's source. pF_Pitch must carry an
	/// AudioSource, or GetComponent returns null and the clip assignment throws.
	/// </summary>
	void AudioStartUp()
	{
		m_ASPitch = new AudioSource[c_iNumPitches];
		
		for(int i = 0; i < c_iNumPitches; i++)
		{
			GameObject O_Pitch = Instantiate(pF_Pitch, transform.position, transform.rotation) as GameObject;
			
			m_ASPitch[i] = O_Pitch.GetComponent<AudioSource>();
			
			// The {0:0} format prints the integer with no padding, so i = 0 gives the path ending
			// Mlo1 and i = 7 gives Mlo8. A path with no matching resource leaves the clip null.
			string str = string.Format("SFX/Notes/Mlo{0:0}", i+1);
			m_ASPitch[i].clip = Resources.Load(str) as AudioClip;
		}
	}
	/// <summary>
	/// Note IDs are 1-based: ID 1 plays m_ASPitch[0] and ID 8 plays m_ASPitch[7]. ID 0, a negative
	/// ID or any ID above c_iNumPitches throws IndexOutOfRangeException. Calling it again for the
	/// same ID restarts that note from the start.
	/// </summary>
	public void PlayPitch(int a_PitchID)
	{
		m_ASPitch[a_PitchID-1].Play();
	}
	
	// Update is called once per frame
	void Update () {
		// Both clocks advance by the same frame time, but only LoadEvent zeroes the event clock.
		// The stage clock therefore measures time since Start, and the event clock measures time
		// since the current script was loaded.
		f_StageTimePosInSec += Time.deltaTime;
		f_EventTimePosInSec += Time.deltaTime;

		// General events run before spawning, so any change they make to the lists or the event
		// clock is already in place when CheckEnemySpawning runs in the same frame.
		CheckGeneralEventTriggers();
		CheckEnemySpawning();

		// Input is routed by the player's current input state, and any state without a case does
		// nothing. Dialogue input only matters while ActivateDialogueMode has put the player in
		// eISDialogue.
		switch(gpF_Player.GetInputState())
		{
		case e_InputStyle.eISGamePlay:
			ReadGamePlayInput();
			break;
		case e_InputStyle.eISDead:
			ReadDeadInput();
			break;
		case e_InputStyle.eISReviving:
			ReadRevivingInput();
			break;
		case e_InputStyle.eISDialogue:
			ReadDialogueInput();
			break;
		default:
			break;
		}

		// Stored after all of this frame's work, so throughout the next frame this holds the stage
		// time at the end of this one.
		f_PrevFrameTimePos = f_StageTimePosInSec;
	}
	
	// Shows the score and accuracy.
	void OnGUI()
	{
		// All three labels sit at three quarters of the screen width, at fixed pixel heights 110,
		// 250 and 400, each in a 160 by 40 pixel box.
		GUI.Label(new Rect(Screen.width * 0.75f, 110, 160, 40), "Score:\n" + i_Score.ToString());
		// Stage clock shown as minutes:seconds. For 125.5 s, Floor(125.5 / 60) = 2 and 125.5 % 60
		// = 5.5, so the label reads 2:05.50.
		string str = string.Format("{0:0}:{1:00.00}", Mathf.Floor(f_StageTimePosInSec / 60), f_StageTimePosInSec % 60);
		GUI.Label(new Rect(Screen.width * 0.75f, 400, 160, 40), "Timer:\n" + str);
		// This check keeps the division from running with a zero divisor: before any shot, the
		// label shows a fixed 100.00%. After shots, 30 hits out of 40 gives 30 / 40 * 100 =
		// 75.00%.
		if(gpF_Player.GetNumBulletsFired() > 0)
		{
			str = string.Format("{0:00.00}%", (float)i_NumBulletsHitEnemy / (float)gpF_Player.GetNumBulletsFired() * 100f);
			GUI.Label(new Rect(Screen.width * 0.75f, 250, 160, 40), "Accuracy:\n" + str);
		}
		else
		{
			GUI.Label(new Rect(Screen.width * 0.75f, 250, 160, 40), "Accuracy:\n100.00%");
		}
	}
	///
	/// Continues to fire off the General Events if needed to.
	///
	void CheckGeneralEventTriggers()
	{
		// Runs queued events in list order. With the gate open, it runs only the first entry,
		// takes that entry's continue flag as the new gate, removes the entry and leaves the loop.
		// If the gate is still open, it calls itself to run the next one. In one frame,
		// consecutive events run until one closes the gate or the queue empties, and each one adds
		// a level of recursion. While the gate is closed, the loop walks the list and runs
		// nothing.
		if(l_GeneralEvents.Count > 0)
		{
			bool b_HackFix = false;  // Since l_GeneralEvents is being changed in the foreach, it throws errors, but this hackfix stops any "concurrent" problems by stopping the foreach loop and calling the method again if it changed the size.
			foreach(GeneralEvent GenericEvent in l_GeneralEvents)
			{
				if(b_ReadGeneralEvents)
				{
					GenericEvent.RunEvent(gameObject);
					// The gate is read after RunEvent, so an event decides during its own run
					// whether the queue keeps going this frame.
					b_ReadGeneralEvents = GenericEvent.getContinueGenEventCheck();
					// Remove deletes the first matching entry, which is the one just run, since
					// the loop only ever acts on the first element.
					l_GeneralEvents.Remove(GenericEvent);
					// Only an open gate schedules another pass. A closed gate leaves the rest of
					// the queue for a later frame, after Fire1 in dialogue input or
					// ActivateDialogueMode reopens it.
					if(b_ReadGeneralEvents)
					{
						b_HackFix = true;
					}
					break;
				}
			}
			if(b_HackFix)
			{
				CheckGeneralEventTriggers();
			}
		}
	}
	///
	/// Checks to see if the enemies should be spawned.
	///
	void CheckEnemySpawning()
	{
		// Spawns every entry whose time has been reached on the event clock, one per pass. The
		// first due entry found is spawned and removed, then the method calls itself and rescans
		// from the start. With k entries due in one frame it makes k + 1 passes, and the last
		// finds none. An entry with a spawn time of 0 or less spawns on the first frame after its
		// list loads.
		bool b_HackFix = false;
		foreach(GenericEnemySpawnData EnemyToBeSpawned in l_EnemyList)
		{
			if(EnemyToBeSpawned.getSpawnTime() <= f_EventTimePosInSec)
			{
				GameObject O_Enemy;
				// Spawn type 1 clones the boss prefab, and any other type, including 0, clones the
				// generic enemy prefab. Both take x and y from the entry's start position and z
				// from c_fPlayfieldDepthLevel.
				switch(EnemyToBeSpawned.getSpawnTypeID())
				{
				case(1): // Create a Boss
					O_Enemy = Instantiate(pF_Boss, new Vector3(EnemyToBeSpawned.getStartPos().x, EnemyToBeSpawned.getStartPos().y, c_fPlayfieldDepthLevel), transform.rotation) as GameObject;
					break;
				default:
					O_Enemy = Instantiate(pF_GenericEnemy, new Vector3(EnemyToBeSpawned.getStartPos().x, EnemyToBeSpawned.getStartPos().y, c_fPlayfieldDepthLevel), transform.rotation) as GameObject;
					break;
				}
				// Both prefabs must carry an Enemy component, or GetComponent returns null and the
				// next call throws.
				Enemy Enemy = O_Enemy.GetComponent<Enemy>();
				// The enemy receives this manager, its lifespan, its six motion values and its
				// action list from the entry, before the overshoot correction below.
				Enemy.GiveGameManager(gameObject);
				Enemy.m_fMaxLifeSpan = EnemyToBeSpawned.getLifeSpan();
				// The six motion values go over in x/y pairs: speed, then velocity, then
				// acceleration, as the getter names give them.
				Enemy.UpdateSpeedVariables(EnemyToBeSpawned.getXSpeed(), EnemyToBeSpawned.getYSpeed(), EnemyToBeSpawned.getXVel(), EnemyToBeSpawned.getYVel(), EnemyToBeSpawned.getXAccel(), EnemyToBeSpawned.getYAccel());
				Enemy.AbsorbList(EnemyToBeSpawned.getList());
				// The comparison and the offset use the event clock, as the trigger above does. The
				// offset is the frame's overshoot. For example, spawn time 3 with event time 3.02
				// passes -0.02.
				if(EnemyToBeSpawned.getSpawnTime() < f_EventTimePosInSec)
					Enemy.UpdateEnemyTimer(EnemyToBeSpawned.getSpawnTime() - f_EventTimePosInSec);
				// Removing the entry stops it from spawning again on the rescan. Leaving the loop
				// at once means the foreach never steps on after the list has changed.
				l_EnemyList.Remove(EnemyToBeSpawned);
				b_HackFix = true;
				break;
			}
		}
		if(b_HackFix)
		{
			CheckEnemySpawning();
		}
	}
	///
	/// Methods for reading specific input for distinctive events and all that.
	///
	void ReadGamePlayInput()
	{
		// Fire2 during play switches the music to ChangeBGM's ID 1. Every press reloads the clip
		// and restarts it from the beginning.
		if(Input.GetButtonDown("Fire2"))
		{
			ChangeBGM(1);
		}
	}

	void ReadDeadInput()
	{

	}

	void ReadRevivingInput()
	{

	}

	void ReadDialogueInput()
	{
		// Fire1 only acts while the gate is closed. It reopens the gate, and the next frame's
		// CheckGeneralEventTriggers runs the next queued event. A press while the gate is already
		// open changes nothing.
		if(Input.GetButtonDown("Fire1") && !b_ReadGeneralEvents)
		{
			b_ReadGeneralEvents = true;
		}
	}

	/// <summary>
	/// Loads a background track from Resources by ID and plays it on the camera's AudioSource. IDs
	/// 0, 1 and 2 each pick a path, and any other ID keeps the initial value, which is the same
	/// path as ID 1. If Resources.Load finds nothing, the clip is set to null.
	/// </summary>
	void ChangeBGM(int a_SongID)
	{
		string Str = "BGM/Nazrin's Theme";
		switch(a_SongID)
		{
		case 0:
			Str = "BGM/BubbleMan";
			break;
		case 1:
			Str = "BGM/Nazrin's Theme";
			break;
		case 2:
			Str = "BGM/Bubble Man Original";
			break;
		}
		gO_Camera.GetComponent<AudioSource>().clip = Resources.Load(Str) as AudioClip;
		// PlayDelayed(0) starts playback with no delay. The camera object must carry an
		// AudioSource, which GetComponent fetches once on each of these two lines.
		gO_Camera.GetComponent<AudioSource>().PlayDelayed(0);
	}
	///
	/// Methods for control gameplay events.
	///

	public void HitEnemyWithABullet()
	{
		// Each call adds one hit to the accuracy numerator that OnGUI reads. Nothing in this class
		// lowers the count except the reset in Start.
		i_NumBulletsHitEnemy +=1;
	}

	/// <summary>
	/// Fallback script, used by LoadEvent for any ID other than 1, 2 and 3. It clears both lists,
	/// queues a field clear and adds one generic entry built with the vector (-2, 3) and no
	/// actions.
	/// </summary>
	public void LoadEnemySpawning()
	{
		l_EnemyList.Clear();
		l_GeneralEvents.Clear();
		// Each script in this class puts GEClearField at the head of its queue, so it is the first
		// event run after the script loads.
		l_GeneralEvents.Add(new GEClearField());
		GenericEnemySpawnData TestEnemy = new GenericEnemySpawnData();
		TestEnemy.InitializeEnemy(3f, new Vector2(-2.0f,3.0f),100.5f, 0f, 0f);
		l_EnemyList.Add(TestEnemy);
	}

	/// <summary>
	/// Builds the wave for LoadEvent(1): a field clear in the event queue, then spawn entries that
	/// are each built with InitializeEnemy and given timed actions with AddEvent. Within an entry,
	/// the action times start at 0 and rise. Most entries come in mirrored pairs from opposite
	/// edges, with x values of opposite sign. The entries are added in rising order of their
	/// leading argument, though CheckEnemySpawning would find them in any order.
	/// </summary>
	public void LoadMusicSpawning()
	{
		l_EnemyList.Clear();
		l_GeneralEvents.Clear();
		l_GeneralEvents.Add(new GEClearField());
		GenericEnemySpawnData TestEnemy = new GenericEnemySpawnData();
		// With the defaults, c_fLeftPlayfieldEdge - 1.5 is -27.5, just past the left edge. This
		// entry and the right-edge one built the same way use the 9-argument InitializeEnemy, and
		// the others use 5 or 6 arguments.
		TestEnemy.InitializeEnemy(1f, new Vector2(c_fLeftPlayfieldEdge - 1.5f, 8f), 3f, 11.5625f, -2.5f, 0f, -2.5f, 0f, -2.5f);
		// Every AEPlayNote in this file passes a second argument from 1 to 8, the same range of
		// IDs that PlayPitch accepts.
		TestEnemy.AddEvent(new AEPlayNote(0f, 7));
		TestEnemy.AddEvent(new AEPlayNote(0.75f,8));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.75f,22f,-15f));
		TestEnemy.AddEvent(new AEPlayNote(1.125f,2));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.125f,-28f,-14f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.125f,-10f,-20f));
		TestEnemy.AddEvent(new AEPlayNote(1.3125f,7));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.3125f,28f,-14f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.3125f,10f,-20f));
		l_EnemyList.Add(TestEnemy);
		TestEnemy = new GenericEnemySpawnData();
		// Same x as the first entry but with y 6 instead of 8, using the 5-argument form with a y
		// value of 0.
		TestEnemy.InitializeEnemy(4f, new Vector2(c_fLeftPlayfieldEdge - 1.5f, 6f), 3f, 11.5625f, 0f);
		TestEnemy.AddEvent(new AEPlayNote(0f, 6));
		TestEnemy.AddEvent(new AEPlayNote(0.75f,6));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.75f,22f,-15f));
		TestEnemy.AddEvent(new AEPlayNote(1.125f,7));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.125f,0f,-24f));
		TestEnemy.AddEvent(new AEPlayNote(1.5f,8));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.5f,18f,-9f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.5f,-18f,-9f));
		TestEnemy.AddEvent(new AEPlayNote(1.6875f,8));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.6875f,-25f,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.6875f,25f,0f));
		TestEnemy.AddEvent(new AEPlayNote(1.875f,8));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.875f,-12.5f,12.5f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.875f,-12.5f,-12.5f));
		TestEnemy.AddEvent(new AEPlayNote(2.25f,8));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.25f,0f,-25f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.25f,0f,25f));
		TestEnemy.AddEvent(new AEPlayNote(2.4375f,8));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.4375f,12.5f,12.5f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.4375f,12.5f,-12.5f));
		l_EnemyList.Add(TestEnemy);
		
		TestEnemy = new GenericEnemySpawnData();
		// Right-edge counterpart of the first entry: x is c_fRightPlayfieldEdge + 1.5 = 11.75 with
		// the defaults, and -11.5625 negates the first entry's x value. The action list repeats
		// the first entry's.
		TestEnemy.InitializeEnemy(7f, new Vector2(c_fRightPlayfieldEdge + 1.5f, 8f), 3f, -11.5625f, -2.5f, 0f, -2.5f, 0f, -2.5f);
		TestEnemy.AddEvent(new AEPlayNote(0f, 7));
		TestEnemy.AddEvent(new AEPlayNote(0.75f,8));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.75f,22f,-15f));
		TestEnemy.AddEvent(new AEPlayNote(1.125f,2));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.125f,-28f,-14f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.125f,-10f,-20f));
		TestEnemy.AddEvent(new AEPlayNote(1.3125f,7));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.3125f,28f,-14f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.3125f,10f,-20f));
		l_EnemyList.Add(TestEnemy);
		TestEnemy = new GenericEnemySpawnData();
		// Right-edge counterpart of the second entry. Here the first shot and the later sideways
		// shots have their x components flipped, for example -22 for 22.
		TestEnemy.InitializeEnemy(10f, new Vector2(c_fRightPlayfieldEdge + 1.5f, 6f), 3f, -11.5625f, 0f);
		TestEnemy.AddEvent(new AEPlayNote(0f, 6));
		TestEnemy.AddEvent(new AEPlayNote(0.75f,6));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.75f,-22f,-15f));
		TestEnemy.AddEvent(new AEPlayNote(1.125f,7));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.125f,0f,-24f));
		TestEnemy.AddEvent(new AEPlayNote(1.5f,8));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.5f,-18f,-9f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.5f,18f,-9f));
		TestEnemy.AddEvent(new AEPlayNote(1.6875f,8));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.6875f,-25f,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.6875f,0f,-25f));
		TestEnemy.AddEvent(new AEPlayNote(1.875f,8));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.875f,12.5f,12.5f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.875f,12.5f,-12.5f));
		TestEnemy.AddEvent(new AEPlayNote(2.25f,8));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.25f,25f,0f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.25f,0f,25f));
		TestEnemy.AddEvent(new AEPlayNote(2.4375f,8));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.4375f,-12.5f,12.5f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.4375f,-12.5f,-12.5f));
		l_EnemyList.Add(TestEnemy);
		
		TestEnemy = new GenericEnemySpawnData();
		// The leading values 13, 16, 19 and 22 each have two entries. One starts low (y -7.5) and
		// one high (y 7.5) on opposite sides, the sides swap from pair to pair, and the x values
		// are ±24.2.
		TestEnemy.InitializeEnemy(13f, new Vector2(c_fLeftPlayfieldEdge - 1.5f, -7.5f), 3f, 24.2f, 0f);
		TestEnemy.AddEvent(new AEPlayNote(0f, 2));
		TestEnemy.AddEvent(new AEPlayNote(0.5625f, 2));
		// 24f/1.8f is float division, about 13.333. Without the f suffixes, C# would divide
		// integers.
		TestEnemy.AddEvent(new AEChangeSpeed(0.5625f, 24.2f, 24f/1.8f));
		TestEnemy.AddEvent(new AEChangeSpeed(0.9375f, 24.2f, 0f));
		TestEnemy.AddEvent(new AEPlayNote(1.3125f, 2));
		TestEnemy.AddEvent(new AEPlayNote(1.5f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(1.5f, 0, 16.2f));
		TestEnemy.AddEvent(new AEPlayNote(2.0625f, 2));
		// Left-edge entries use -50 at this step, the opposite sign to their x value of 24.2.
		// Right-edge entries use +50 with -24.2.
		TestEnemy.AddEvent(new AEChangeSpeed(2.0625f, -50, 16.2f));
		TestEnemy.AddEvent(new AEChangeSpeed(2.4375f, 0, 16.2f));
		TestEnemy.AddEvent(new AEPlayNote(2.8125f, 2));
		l_EnemyList.Add(TestEnemy);
		
		TestEnemy = new GenericEnemySpawnData();
		TestEnemy.InitializeEnemy(13f, new Vector2(c_fRightPlayfieldEdge + 1.5f, 7.5f), 3f, -24.2f, 0f);
		TestEnemy.AddEvent(new AEPlayNote(0f, 2));
		// In the high entries, the note-and-turn pair comes at 0.9375 instead of 0.5625, and the
		// turn's y value is negated to -24f/1.8f.
		TestEnemy.AddEvent(new AEPlayNote(0.9375f, 1));
		TestEnemy.AddEvent(new AEChangeSpeed(0.9375f, -24.2f, -24f/1.8f));
		TestEnemy.AddEvent(new AEChangeSpeed(1.3125f, -24.2f, 0f));
		TestEnemy.AddEvent(new AEPlayNote(1.3125f, 2));
		TestEnemy.AddEvent(new AEPlayNote(1.5f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(1.5f, 0, -16.2f));
		TestEnemy.AddEvent(new AEPlayNote(2.0625f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(2.4375f, 50, -16.2f));
		TestEnemy.AddEvent(new AEPlayNote(2.4375f,1));
		TestEnemy.AddEvent(new AEChangeSpeed(2.8125f, 0, -16.2f));
		TestEnemy.AddEvent(new AEPlayNote(2.8125f, 2));
		l_EnemyList.Add(TestEnemy);
		
		TestEnemy = new GenericEnemySpawnData();
		TestEnemy.InitializeEnemy(16f, new Vector2(c_fRightPlayfieldEdge + 1.5f, -7.5f), 3f, -24.2f, 0f);
		TestEnemy.AddEvent(new AEPlayNote(0f, 2));
		TestEnemy.AddEvent(new AEPlayNote(0.5625f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(0.5625f, -24.2f, 24f/1.8f));
		TestEnemy.AddEvent(new AEChangeSpeed(0.9375f, -24.2f, 0f));
		TestEnemy.AddEvent(new AEPlayNote(1.3125f, 2));
		TestEnemy.AddEvent(new AEPlayNote(1.5f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(1.5f, 0, 16.2f));
		TestEnemy.AddEvent(new AEPlayNote(2.0625f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(2.0625f, 50, 16.2f));
		TestEnemy.AddEvent(new AEChangeSpeed(2.4375f, 0, 16.2f));
		TestEnemy.AddEvent(new AEPlayNote(2.8125f, 2));
		l_EnemyList.Add(TestEnemy);
		
		TestEnemy = new GenericEnemySpawnData();
		TestEnemy.InitializeEnemy(16f, new Vector2(c_fLeftPlayfieldEdge - 1.5f, 7.5f), 3f, 24.2f, 0f);
		TestEnemy.AddEvent(new AEPlayNote(0f, 2));
		TestEnemy.AddEvent(new AEPlayNote(0.9375f, 1));
		TestEnemy.AddEvent(new AEChangeSpeed(0.9375f, 24.2f, -24f/1.8f));
		TestEnemy.AddEvent(new AEChangeSpeed(1.3125f, 24.2f, 0f));
		TestEnemy.AddEvent(new AEPlayNote(1.3125f, 2));
		TestEnemy.AddEvent(new AEPlayNote(1.5f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(1.5f, 0, -16.2f));
		TestEnemy.AddEvent(new AEPlayNote(2.0625f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(2.4375f, -50, -16.2f));
		TestEnemy.AddEvent(new AEPlayNote(2.4375f,1));
		TestEnemy.AddEvent(new AEChangeSpeed(2.8125f, 0, -16.2f));
		TestEnemy.AddEvent(new AEPlayNote(2.8125f, 2));
		l_EnemyList.Add(TestEnemy);
		
		TestEnemy = new GenericEnemySpawnData();
		TestEnemy.InitializeEnemy(19f, new Vector2(c_fLeftPlayfieldEdge - 1.5f, -7.5f), 3f, 24.2f, 0f);
		TestEnemy.AddEvent(new AEPlayNote(0f, 2));
		TestEnemy.AddEvent(new AEPlayNote(0.5625f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(0.5625f, 24.2f, 24f/1.8f));
		TestEnemy.AddEvent(new AEChangeSpeed(0.9375f, 24.2f, 0f));
		TestEnemy.AddEvent(new AEPlayNote(1.3125f, 2));
		TestEnemy.AddEvent(new AEPlayNote(1.5f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(1.5f, 0, 16.2f));
		TestEnemy.AddEvent(new AEPlayNote(2.0625f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(2.0625f, -50, 16.2f));
		TestEnemy.AddEvent(new AEChangeSpeed(2.4375f, 0, 16.2f));
		TestEnemy.AddEvent(new AEPlayNote(2.8125f, 2));
		l_EnemyList.Add(TestEnemy);
		
		TestEnemy = new GenericEnemySpawnData();
		TestEnemy.InitializeEnemy(19f, new Vector2(c_fRightPlayfieldEdge + 1.5f, 7.5f), 3f, -24.2f, 0f);
		TestEnemy.AddEvent(new AEPlayNote(0f, 2));
		TestEnemy.AddEvent(new AEPlayNote(0.9375f, 1));
		TestEnemy.AddEvent(new AEChangeSpeed(0.9375f, -24.2f, -24f/1.8f));
		TestEnemy.AddEvent(new AEChangeSpeed(1.3125f, -24.2f, 0f));
		TestEnemy.AddEvent(new AEPlayNote(1.3125f, 2));
		TestEnemy.AddEvent(new AEPlayNote(1.5f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(1.5f, 0, -16.2f));
		TestEnemy.AddEvent(new AEPlayNote(2.0625f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(2.4375f, 50, -16.2f));
		TestEnemy.AddEvent(new AEPlayNote(2.4375f,1));
		TestEnemy.AddEvent(new AEChangeSpeed(2.8125f, 0, -16.2f));
		TestEnemy.AddEvent(new AEPlayNote(2.8125f, 2));
		l_EnemyList.Add(TestEnemy);
		
		TestEnemy = new GenericEnemySpawnData();
		TestEnemy.InitializeEnemy(22f, new Vector2(c_fRightPlayfieldEdge + 1.5f, -7.5f), 3f, -24.2f, 0f);
		TestEnemy.AddEvent(new AEPlayNote(0f, 2));
		TestEnemy.AddEvent(new AEPlayNote(0.5625f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(0.5625f, -24.2f, 24f/1.8f));
		TestEnemy.AddEvent(new AEChangeSpeed(0.9375f, -24.2f, 0f));
		TestEnemy.AddEvent(new AEPlayNote(1.3125f, 2));
		TestEnemy.AddEvent(new AEPlayNote(1.5f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(1.5f, 0, 16.2f));
		TestEnemy.AddEvent(new AEPlayNote(2.0625f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(2.0625f, 50, 16.2f));
		TestEnemy.AddEvent(new AEChangeSpeed(2.4375f, 0, 16.2f));
		TestEnemy.AddEvent(new AEPlayNote(2.8125f, 2));
		l_EnemyList.Add(TestEnemy);
		
		TestEnemy = new GenericEnemySpawnData();
		TestEnemy.InitializeEnemy(22f, new Vector2(c_fLeftPlayfieldEdge - 1.5f, 7.5f), 3f, 24.2f, 0f);
		TestEnemy.AddEvent(new AEPlayNote(0f, 2));
		TestEnemy.AddEvent(new AEPlayNote(0.9375f, 1));
		TestEnemy.AddEvent(new AEChangeSpeed(0.9375f, 24.2f,-24f/1.8f));
		TestEnemy.AddEvent(new AEChangeSpeed(1.3125f, 24.2f, 0f));
		TestEnemy.AddEvent(new AEPlayNote(1.3125f, 2));
		TestEnemy.AddEvent(new AEPlayNote(1.5f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(1.5f, 0, -16.2f));
		TestEnemy.AddEvent(new AEPlayNote(2.0625f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(2.4375f, -50, -16.2f));
		TestEnemy.AddEvent(new AEPlayNote(2.4375f,1));
		TestEnemy.AddEvent(new AEChangeSpeed(2.8125f, 0, -16.2f));
		TestEnemy.AddEvent(new AEPlayNote(2.8125f, 2));
		l_EnemyList.Add(TestEnemy);
		
		TestEnemy = new GenericEnemySpawnData();
		// Starts at x -8, y = 19.25 + 2 = 21.25 with the defaults, above the top edge. The actions
		// end at 5.0625, the same value as the third InitializeEnemy argument.
		TestEnemy.InitializeEnemy(25f, new Vector2(-8f, c_fUpperPlayfieldEdge + 2f), 5.0625f, 0f, -10f);
		TestEnemy.AddEvent(new AEPlayNote(0,7));
		TestEnemy.AddEvent(new AEChangeSpeed(0.75f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(2.0625f,7));
		TestEnemy.AddEvent(new AEChangeSpeed(2.0625f,0,-40f));
		TestEnemy.AddEvent(new AEChangeSpeed(2.34375f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(2.34375f,7));
		// The angles are multiples of Mathf.PI, so they are radians. Mathf.PI * 0.65 ≈ 2.042,
		// Mathf.PI ≈ 3.142 and Mathf.PI * 1.35 ≈ 4.241 form a fan spaced 0.35π apart and centred
		// on π. The volley at 3.1875 narrows the spacing to 0.1π.
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.34375f,22,Mathf.PI * 0.65f,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.34375f,22,Mathf.PI,0f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.34375f,22,Mathf.PI * 1.35f,0f));
		TestEnemy.AddEvent(new AEPlayNote(3.00f,6));
		TestEnemy.AddEvent(new AEChangeSpeed(3.00f,0,-25f));
		TestEnemy.AddEvent(new AEChangeSpeed(3.1875f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(3.1875f,7));
		TestEnemy.AddEvent(new AEFireBulletInDirection(3.1875f,22,Mathf.PI * 0.90f,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(3.1875f,22,Mathf.PI,0f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(3.1875f,22,Mathf.PI * 1.10f,0f));
		TestEnemy.AddEvent(new AEPlayNote(4.3125f,4));
		// 25f*0.7f = 17.5 and -25f*0.9f = -22.5. After this step, turns every 0.09375 s swap x
		// between -35 and 35 (25 * 1.4) with y held at -45 (25 * 1.8), and the shots between them
		// swap between Mathf.PI * 0.5 and Mathf.PI * 1.5.
		TestEnemy.AddEvent(new AEChangeSpeed(4.3125f,25f*0.7f,-25f*0.9f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(4.40625f,22,Mathf.PI * 0.5f,0));
		TestEnemy.AddEvent(new AEChangeSpeed(4.40625f,-25 * 1.4f,-25 * 1.8f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(4.5f,22,Mathf.PI * 1.5f,0f));
		TestEnemy.AddEvent(new AEPlayNote(4.5f,4));
		TestEnemy.AddEvent(new AEChangeSpeed(4.5f,25 * 1.4f,-25 * 1.8f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(4.59375f,22,Mathf.PI * 0.5f,0));
		TestEnemy.AddEvent(new AEChangeSpeed(4.59375f,-25 * 1.4f,-25 * 1.8f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(4.6875f,22,Mathf.PI * 1.5f,0f));
		TestEnemy.AddEvent(new AEPlayNote(4.6875f,4));
		TestEnemy.AddEvent(new AEChangeSpeed(4.6875f,25 * 1.4f,-25 * 1.8f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(4.78125f,22,Mathf.PI * 0.5f,0));
		TestEnemy.AddEvent(new AEChangeSpeed(4.78125f,-25 * 1.4f,-25 * 1.8f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(4.875f,22,Mathf.PI * 1.5f,0f));
		TestEnemy.AddEvent(new AEPlayNote(4.875f,4));
		TestEnemy.AddEvent(new AEChangeSpeed(4.875f,25 * 1.4f,-25 * 1.8f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(4.96875f,22,Mathf.PI * 0.5f,0));
		TestEnemy.AddEvent(new AEChangeSpeed(4.96875f,-25 * 1.4f,-25 * 1.8f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(5.0625f,22,Mathf.PI * 1.5f,0f));
		TestEnemy.AddEvent(new AEChangeSpeed(5.0625f,25 * 1.4f,-25 * 1.8f));
		l_EnemyList.Add(TestEnemy);
		
		TestEnemy = new GenericEnemySpawnData();
		// 25f+0.75f = 25.75. Two entries share this time and the start point (-8, 13.75), since
		// 19.25 + 2 - 7.5 = 13.75. They differ in the sign of the first x value, -40 and 40, and
		// -40f/1.25f = -32.
		TestEnemy.InitializeEnemy(25f+0.75f, new Vector2(-8f, c_fUpperPlayfieldEdge + 2f - 7.5f), 4.3125f, -40f, -40f/1.25f);
		TestEnemy.AddEvent(new AEPlayNote(0,7));
		TestEnemy.AddEvent(new AEChangeSpeed(0.1875f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(0.1875f,1));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.1875f,17.5f,Mathf.PI * 0.8f,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.1875f,17.5f,Mathf.PI * 1.2f,0f));
		TestEnemy.AddEvent(new AEPlayNote(0.5625f,2));
		TestEnemy.AddEvent(new AEChangeSpeed(0.5625f,40f,-20f));
		TestEnemy.AddEvent(new AEChangeSpeed(0.9375f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(1.875f,8));
		TestEnemy.AddEvent(new AEChangeSpeed(1.875f,0f,-22.5f/1.8f));
		TestEnemy.AddEvent(new AEChangeSpeed(2.25f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(2.8125f, 6));
		TestEnemy.AddEvent(new AEChangeSpeed(2.8125f,-40f,20f));
		TestEnemy.AddEvent(new AEChangeSpeed(3.1875f,0,0));
		// The six values are -10, 7.5, -5, 3.75, -2.5, 1.5. The partner entry at 25.75 uses the
		// same numbers with the x values' signs flipped.
		TestEnemy.AddEvent(new AEChangeSpeed(3.75f, -10f, 7.5f, -5f, 3.75f, -2.5f, 1.5f));
		l_EnemyList.Add(TestEnemy);
		
		
		TestEnemy = new GenericEnemySpawnData();
		TestEnemy.InitializeEnemy(25f+0.75f, new Vector2(-8f, c_fUpperPlayfieldEdge + 2f - 7.5f), 4.3125f, 40f, -40f/1.25f);
		TestEnemy.AddEvent(new AEPlayNote(0,7));
		TestEnemy.AddEvent(new AEChangeSpeed(0.1875f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(0.1875f,1));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.1875f,17.5f,Mathf.PI * 0.8f,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.1875f,17.5f,Mathf.PI * 1.2f,0f));
		TestEnemy.AddEvent(new AEPlayNote(0.9375f, 1));
		TestEnemy.AddEvent(new AEChangeSpeed(0.9375f,-40f,-20f));
		TestEnemy.AddEvent(new AEChangeSpeed(1.3125f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(1.875f,8));
		TestEnemy.AddEvent(new AEChangeSpeed(1.875f,0f,-22.5f/1.8f));
		TestEnemy.AddEvent(new AEChangeSpeed(2.25f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(3.1875f,5));
		TestEnemy.AddEvent(new AEChangeSpeed(3.1875f,40f,20f));
		TestEnemy.AddEvent(new AEChangeSpeed(3.5625f,0,0));
		TestEnemy.AddEvent(new AEChangeSpeed(3.75f, 10f, 7.5f, 5f, 3.75f, 2.5f, 1.5f));
		l_EnemyList.Add(TestEnemy);
		
		TestEnemy = new GenericEnemySpawnData();
		// Two entries start at 30.0625, one from each side at y -2.75. The next pair starts at
		// 30.0625 + 3.5625 = 33.625, which is this pair's start plus its third argument.
		TestEnemy.InitializeEnemy(30.0625f, new Vector2(c_fLeftPlayfieldEdge - 1.5f, -2.75f), 3.5625f, 28f, 35.5f);
		TestEnemy.AddEvent(new AEPlayNote(0f, 4));
		TestEnemy.AddEvent(new AEPlayNote(0.5625f, 3));
		TestEnemy.AddEvent(new AEChangeSpeed(0.5625f, 0f, -40f));
		TestEnemy.AddEvent(new AEPlayNote(0.9375f, 2));
		// 40*0.6f/1.125f evaluates left to right: 40 * 0.6 = 24, then 24 / 1.125 ≈ 21.333.
		TestEnemy.AddEvent(new AEChangeSpeed(0.9375f, -15f, -20f, 0f, 40*0.6f/1.125f, 0f, 0f));
		TestEnemy.AddEvent(new AEPlayNote(1.875f,1));
		TestEnemy.AddEvent(new AEChangeSpeed(1.875f, 0, 0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.875f, 21.35f, Mathf.PI * 0.6f, 0));
		TestEnemy.AddEvent(new AEPlayNote(2.0625f, 4));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.0625f, 17.5f, Mathf.PI * 0.85f, 0f));
		TestEnemy.AddEvent(new AEPlayNote(2.4375f, 3));
		TestEnemy.AddEvent(new AEChangeSpeed(2.4375f, 26f, 12f));
		TestEnemy.AddEvent(new AEPlayNote(2.8125f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(2.8125f, 46f, -38f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.8125f, 17.5f, Mathf.PI * 0.925f, 0));
		l_EnemyList.Add(TestEnemy);
		
		
		TestEnemy = new GenericEnemySpawnData();
		TestEnemy.InitializeEnemy(30.0625f, new Vector2(c_fRightPlayfieldEdge + 1.5f, -2.75f), 3.5625f, -28f, 35.5f);
		TestEnemy.AddEvent(new AEPlayNote(0f, 4));
		TestEnemy.AddEvent(new AEPlayNote(0.5625f, 3));
		TestEnemy.AddEvent(new AEChangeSpeed(0.5625f, 0f, -40f));
		TestEnemy.AddEvent(new AEPlayNote(0.9375f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(0.9375f, 15f, -20f, 0f, 40*0.6f/1.125f, 0f, 0f));
		TestEnemy.AddEvent(new AEPlayNote(1.875f,1));
		TestEnemy.AddEvent(new AEChangeSpeed(1.875f, 0, 0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.875f, 21.35f, Mathf.PI * 1.15f, 0));
		TestEnemy.AddEvent(new AEPlayNote(2.0625f, 4));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.0625f, 17.5f, Mathf.PI * 1.4f, 0f));
		TestEnemy.AddEvent(new AEPlayNote(2.4375f, 3));
		TestEnemy.AddEvent(new AEChangeSpeed(2.4375f, -26f, 12f));
		TestEnemy.AddEvent(new AEPlayNote(2.8125f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(2.8125f, -46f, -38f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.8125f, 17.5f, Mathf.PI * 1.075f, 0));
		l_EnemyList.Add(TestEnemy);
		
		TestEnemy = new GenericEnemySpawnData();
		// Starts at (-27.5, -9.75) with the defaults. Its partner starts from the right edge at y
		// 6.75 with y values negated, and its angles become Mathf.PI * 1.35 and 1.65 for 0.35 and
		// 0.65.
		TestEnemy.InitializeEnemy(30.0625f+3.5625f, new Vector2(c_fLeftPlayfieldEdge - 1.5f, -9.75f), 1.3125f, 28f, 0);
		TestEnemy.AddEvent(new AEPlayNote(0,5));
		TestEnemy.AddEvent(new AEPlayNote(0.1875f,5));
		// 2.5f * 12.5f = 31.25 is the speed value for every shot that passes this product, here
		// and in the entries below.
		TestEnemy.AddEvent(new AEChangeSpeed(0.1875f,28f, 20f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.1875f, 2.5f * 12.5f /*Higher = faster bullet*/, Mathf.PI * 0.35f/*Higher = More CounterClockwise*/, 0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.1875f, 2.5f * 12.5f /*Higher = faster bullet*/, Mathf.PI * 0.65f/*Higher = More CounterClockwise*/, 0));
		l_EnemyList.Add(TestEnemy);
		
		TestEnemy = new GenericEnemySpawnData();
		TestEnemy.InitializeEnemy(30.0625f+3.5625f, new Vector2(c_fRightPlayfieldEdge + 1.5f, 6.75f), 1.3125f, -28f, 0);
		TestEnemy.AddEvent(new AEPlayNote(0,5));
		TestEnemy.AddEvent(new AEPlayNote(0.1875f,5));
		TestEnemy.AddEvent(new AEChangeSpeed(0.1875f,-28f, -20f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.1875f, 2.5f * 12.5f /*Higher = faster bullet*/, Mathf.PI * 1.35f/*Higher = More CounterClockwise*/, 0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.1875f, 2.5f * 12.5f /*Higher = faster bullet*/, Mathf.PI * 1.65f/*Higher = More CounterClockwise*/, 0));
		l_EnemyList.Add(TestEnemy);
		
		TestEnemy = new GenericEnemySpawnData();
		// Three entries share time 34.9375 and the start point (-8.125, -20.75), just below the
		// bottom edge. Each swaps its x value between -32 and 32 every 0.375 s at y 20.25 and
		// fires at Mathf.PI * 1.5 or 0.5 at each swap.
		TestEnemy.InitializeEnemy(34.9375f, new Vector2(-8.125f, c_fBottomPlayfieldEdge - 1.5f), 2.0625f, 0f, 20.25f);
		TestEnemy.AddEvent(new AEPlayNote(0,2));
		TestEnemy.AddEvent(new AEPlayNote(0.1875f,5));
		TestEnemy.AddEvent(new AEChangeSpeed(0.1875f,-32f, 20.25f));
		TestEnemy.AddEvent(new AEPlayNote(0.375f, 6));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.375f, 2.5f * 12.5f /*Higher = faster bullet*/, Mathf.PI * 1.5f/*Higher = More CounterClockwise*/, 0));
		TestEnemy.AddEvent(new AEChangeSpeed(0.375f,32f, 20.25f));
		TestEnemy.AddEvent(new AEPlayNote(0.75f, 6));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.75f, 2.5f * 12.5f /*Higher = faster bullet*/, Mathf.PI * 0.5f/*Higher = More CounterClockwise*/, 0));
		TestEnemy.AddEvent(new AEChangeSpeed(0.75f,-32f, 20.25f));
		TestEnemy.AddEvent(new AEPlayNote(1.125f, 6));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.125f, 2.5f * 12.5f /*Higher = faster bullet*/, Mathf.PI * 1.5f/*Higher = More CounterClockwise*/, 0));
		TestEnemy.AddEvent(new AEChangeSpeed(1.125f,32f, 20.25f));
		TestEnemy.AddEvent(new AEPlayNote(1.5f, 6));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.5f, 2.5f * 12.5f /*Higher = faster bullet*/, Mathf.PI * 0.5f/*Higher = More CounterClockwise*/, 0));
		TestEnemy.AddEvent(new AEChangeSpeed(1.5f,-32f, 20.25f));
		TestEnemy.AddEvent(new AEPlayNote(1.875f, 6));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.875f, 2.5f * 12.5f /*Higher = faster bullet*/, Mathf.PI * 1.5f/*Higher = More CounterClockwise*/, 0));
		TestEnemy.AddEvent(new AEChangeSpeed(1.875f,32f, 20.25f));
		l_EnemyList.Add(TestEnemy);

		TestEnemy = new GenericEnemySpawnData();
		TestEnemy.InitializeEnemy(34.9375f, new Vector2(-8.125f, c_fBottomPlayfieldEdge - 1.5f), 2.0625f, 0f, 20.25f);
		TestEnemy.AddEvent(new AEPlayNote(0,2));
		// The middle entry fires a pair at 0.1875 with no note. From its second turn on, its times
		// are the outer entries' times plus 0.1875: 0.5625 against 0.375, 0.9375 against 0.75, and
		// so on.
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.1875f,23.75f, Mathf.PI * 1.5f,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.1875f,23.75f, Mathf.PI * 0.5f,0));
		TestEnemy.AddEvent(new AEChangeSpeed(0.375f,-32f, 20.25f));
		TestEnemy.AddEvent(new AEPlayNote(0.5625f, 6));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.5625f, 2.5f * 12.5f /*Higher = faster bullet*/, Mathf.PI * 1.5f/*Higher = More CounterClockwise*/, 0));
		TestEnemy.AddEvent(new AEChangeSpeed(0.5625f,32f, 20.25f));
		TestEnemy.AddEvent(new AEPlayNote(0.9375f, 6));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.9375f, 2.5f * 12.5f /*Higher = faster bullet*/, Mathf.PI * 0.5f/*Higher = More CounterClockwise*/, 0));
		TestEnemy.AddEvent(new AEChangeSpeed(0.9375f,-32f, 20.25f));
		TestEnemy.AddEvent(new AEPlayNote(1.3125f, 6));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.3125f, 2.5f * 12.5f /*Higher = faster bullet*/, Mathf.PI * 1.5f/*Higher = More CounterClockwise*/, 0));
		TestEnemy.AddEvent(new AEChangeSpeed(1.3125f,32f, 20.25f));
		TestEnemy.AddEvent(new AEPlayNote(1.6875f, 6));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.6875f, 2.5f * 12.5f /*Higher = faster bullet*/, Mathf.PI * 0.5f/*Higher = More CounterClockwise*/, 0));
		TestEnemy.AddEvent(new AEChangeSpeed(1.6875f,-32f, 20.25f));
		TestEnemy.AddEvent(new AEPlayNote(2.0625f, 6));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.0625f, 2.5f * 12.5f /*Higher = faster bullet*/, Mathf.PI * 1.5f/*Higher = More CounterClockwise*/, 0));
		TestEnemy.AddEvent(new AEChangeSpeed(2.0625f,-32f, 20.25f));

		l_EnemyList.Add(TestEnemy);

		TestEnemy = new GenericEnemySpawnData();
		// The third entry mirrors the first. Each x value is negated (32 for -32), and each shot
		// angle swaps between Mathf.PI * 0.5 and 1.5.
		TestEnemy.InitializeEnemy(34.9375f, new Vector2(-8.125f, c_fBottomPlayfieldEdge - 1.5f), 2.0625f, 0f, 20.25f);
		TestEnemy.AddEvent(new AEPlayNote(0,2));
		TestEnemy.AddEvent(new AEPlayNote(0.1875f,5));
		TestEnemy.AddEvent(new AEChangeSpeed(0.1875f,32f, 20.25f));
		TestEnemy.AddEvent(new AEPlayNote(0.375f, 6));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.375f, 2.5f * 12.5f /*Higher = faster bullet*/, Mathf.PI * 0.5f/*Higher = More CounterClockwise*/, 0));
		TestEnemy.AddEvent(new AEChangeSpeed(0.375f,-32f, 20.25f));
		TestEnemy.AddEvent(new AEPlayNote(0.75f, 6));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.75f, 2.5f * 12.5f /*Higher = faster bullet*/, Mathf.PI * 1.5f/*Higher = More CounterClockwise*/, 0));
		TestEnemy.AddEvent(new AEChangeSpeed(0.75f,32f, 20.25f));
		TestEnemy.AddEvent(new AEPlayNote(1.125f, 6));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.125f, 2.5f * 12.5f /*Higher = faster bullet*/, Mathf.PI * 0.5f/*Higher = More CounterClockwise*/, 0));
		TestEnemy.AddEvent(new AEChangeSpeed(1.125f,-32f, 20.25f));
		TestEnemy.AddEvent(new AEPlayNote(1.5f, 6));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.5f, 2.5f * 12.5f /*Higher = faster bullet*/, Mathf.PI * 1.5f/*Higher = More CounterClockwise*/, 0));
		TestEnemy.AddEvent(new AEChangeSpeed(1.5f,32f, 20.25f));
		TestEnemy.AddEvent(new AEPlayNote(1.875f, 6));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.875f, 2.5f * 12.5f /*Higher = faster bullet*/, Mathf.PI * 0.5f/*Higher = More CounterClockwise*/, 0));
		TestEnemy.AddEvent(new AEChangeSpeed(1.875f,-32f, 20.25f));
		l_EnemyList.Add(TestEnemy);

		TestEnemy = new GenericEnemySpawnData();
		// Starts outside the top-left corner at (-27.5, 20.75) with the defaults, and its partner
		// starts outside the top-right at (11.75, 20.75). The mirrored angles are 2π minus the
		// originals: 0.65π becomes 1.35π.
		TestEnemy.InitializeEnemy(37.1875f, new Vector2(c_fLeftPlayfieldEdge - 1.5f, c_fUpperPlayfieldEdge + 1.5f), 4.3125f, 26f, -18f);
		TestEnemy.AddEvent(new AEPlayNote(0,3));
		TestEnemy.AddEvent(new AEPlayNote(0.1875f,3));
		TestEnemy.AddEvent(new AEChangeSpeed(0.1875f,10f,-45f,5.25f,25f,3.333f,60f));
		TestEnemy.AddEvent(new AEPlayNote(0.5625f,3));
		TestEnemy.AddEvent(new AEChangeSpeed(0.5625f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(0.75f,2));
		// 7.5f*5 = 37.5, 7.8f*5 = 39 and 8.1f*5 = 40.5. The speed value rises one step per shot as
		// the angle sweeps from 0.65π through 0.8π to 0.95π.
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.75f,7.5f*5,Mathf.PI*0.65f,0));
		TestEnemy.AddEvent(new AEPlayNote(0.9375f,4));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.9375f,7.8f*5,Mathf.PI*0.8f,0));
		TestEnemy.AddEvent(new AEPlayNote(1.125f,5));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.125f,8.1f*5,Mathf.PI*0.95f,0));
		TestEnemy.AddEvent(new AEPlayNote(1.3125f,6));
		TestEnemy.AddEvent(new AEChangeSpeed(1.3125f,-10f,45f,-5.25f,-25f,-3.333f,-60f));
		TestEnemy.AddEvent(new AEPlayNote(1.6875f,5));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.6875f,7.5f*3,Mathf.PI*0.80f,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.6875f,7.5f*3,Mathf.PI*0.95f,0));
		TestEnemy.AddEvent(new AEPlayNote(1.875f,8));
		// From here the x value steps every 0.375 s through 74.5, 0, -74.5, 0, 74.5, -74.5, with y
		// at -28.125 whenever x is non-zero. The partner entry starts the same swing one step
		// later.
		TestEnemy.AddEvent(new AEChangeSpeed(1.875f,74.5f,-28.125f));
		TestEnemy.AddEvent(new AEPlayNote(2.25f,7));
		TestEnemy.AddEvent(new AEChangeSpeed(2.25f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(2.625f,6));
		TestEnemy.AddEvent(new AEChangeSpeed(2.625f,-74.5f,-28.125f));
		TestEnemy.AddEvent(new AEPlayNote(3f,5));
		TestEnemy.AddEvent(new AEChangeSpeed(3f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(3.375f,4));
		TestEnemy.AddEvent(new AEChangeSpeed(3.375f,74.5f,-28.125f));
		TestEnemy.AddEvent(new AEPlayNote(3.75f,3));
		TestEnemy.AddEvent(new AEChangeSpeed(3.75f,-74.5f,-28.125f));
		l_EnemyList.Add(TestEnemy);

		TestEnemy = new GenericEnemySpawnData();
		TestEnemy.InitializeEnemy(37.1875f, new Vector2(c_fRightPlayfieldEdge + 1.5f, c_fUpperPlayfieldEdge + 1.5f), 4.3125f, -26f, -18f);
		TestEnemy.AddEvent(new AEPlayNote(0,5));
		TestEnemy.AddEvent(new AEPlayNote(0.1875f,5));
		TestEnemy.AddEvent(new AEChangeSpeed(0.1875f,-10f,-45f,-5.25f,25f,-3.333f,60f));
		TestEnemy.AddEvent(new AEPlayNote(0.5625f,5));
		TestEnemy.AddEvent(new AEChangeSpeed(0.5625f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(0.75f,2));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.75f,7.5f*5,Mathf.PI*1.35f,0));
		TestEnemy.AddEvent(new AEPlayNote(0.9375f,4));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.9375f,7.8f*5,Mathf.PI*1.2f,0));
		TestEnemy.AddEvent(new AEPlayNote(1.125f,5));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.125f,8.1f*5,Mathf.PI*1.05f,0));
		TestEnemy.AddEvent(new AEPlayNote(1.3125f,6));
		TestEnemy.AddEvent(new AEChangeSpeed(1.3125f,10f,45f,5.25f,-25f,3.333f,-60f));
		TestEnemy.AddEvent(new AEPlayNote(1.6875f,5));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.6875f,7.5f*3,Mathf.PI*1.2f,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.6875f,7.5f*3,Mathf.PI*1.05f,0));
		TestEnemy.AddEvent(new AEPlayNote(1.875f,8));
		TestEnemy.AddEvent(new AEChangeSpeed(1.875f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(2.25f,7));
		TestEnemy.AddEvent(new AEChangeSpeed(2.25f,-74.5f,-28.125f));
		TestEnemy.AddEvent(new AEPlayNote(2.625f,6));
		TestEnemy.AddEvent(new AEChangeSpeed(2.625f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(3f,5));
		TestEnemy.AddEvent(new AEChangeSpeed(3f,74.5f,-28.125f));
		TestEnemy.AddEvent(new AEPlayNote(3.375f,4));
		TestEnemy.AddEvent(new AEChangeSpeed(3.375f,-74.5f,-28.125f));
		TestEnemy.AddEvent(new AEPlayNote(3.75f,3));
		TestEnemy.AddEvent(new AEChangeSpeed(3.75f,74.5f,-28.125f));
		l_EnemyList.Add(TestEnemy);

		TestEnemy = new GenericEnemySpawnData();
		// The two entries at 41.5 start outside the bottom corners, (-27.5, -20.75) and (11.75,
		// -20.75). The partner's angles are 2π minus these, so 0.4π becomes 1.6π.
		TestEnemy.InitializeEnemy(41.5f, new Vector2(c_fLeftPlayfieldEdge - 1.5f, c_fBottomPlayfieldEdge - 1.5f), 3.375f, 19f, 13f);
		TestEnemy.AddEvent(new AEPlayNote(0,4));
		TestEnemy.AddEvent(new AEChangeSpeed(0.375f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(0.5625f,3));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.5625f,23.75f,Mathf.PI*0.4f,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.5625f,23.75f,Mathf.PI*0.25f,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.5625f,23.75f,Mathf.PI*0.1f,0));
		TestEnemy.AddEvent(new AEPlayNote(0.75f,3));
		TestEnemy.AddEvent(new AEChangeSpeed(0.75f,9f,29f,-3.7f,-14.5f,-2.85f,-17.55f));

		TestEnemy.AddEvent(new AEPlayNote(1.3125f,2));
		TestEnemy.AddEvent(new AEChangeSpeed(1.3125f,31,0));
		TestEnemy.AddEvent(new AEPlayNote(1.5f,2));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.5f,16.5f,Mathf.PI*0.4f,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.5f,19f,Mathf.PI*0.5f,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.5f,16.5f,Mathf.PI*0.6f,0));
		TestEnemy.AddEvent(new AEPlayNote(1.6875f,3));
		TestEnemy.AddEvent(new AEChangeSpeed(1.6875f,-31,0));

		TestEnemy.AddEvent(new AEPlayNote(1.875f,3));
		TestEnemy.AddEvent(new AEChangeSpeed(1.875f,-9f,-29f,3.7f,14.5f,2.85f,17.55f));

		TestEnemy.AddEvent(new AEPlayNote(2.25f,3));
		// Mathf.PI/9f ≈ 0.349, which is 20 degrees, and Mathf.PI*2f/9f ≈ 0.698, which is 40
		// degrees. 8*3 below is integer arithmetic and gives 24.
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.25f,13f,Mathf.PI/9f,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.25f,13f,Mathf.PI*2f/9f,0));
		TestEnemy.AddEvent(new AEPlayNote(2.4375f,2));
		TestEnemy.AddEvent(new AEChangeSpeed(2.4375f,0,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.4375f,8*3,Mathf.PI* 0.5f,0));
		TestEnemy.AddEvent(new AEPlayNote(2.625f,4));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.625f,8*3,Mathf.PI* 0.35f,0));
		TestEnemy.AddEvent(new AEPlayNote(2.8125f,5));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.8125f,13f,Mathf.PI* 0.1f,0));
		TestEnemy.AddEvent(new AEPlayNote(3f,5));
		TestEnemy.AddEvent(new AEChangeSpeed(3f,0,-10f));
		l_EnemyList.Add(TestEnemy);

		TestEnemy = new GenericEnemySpawnData();
		TestEnemy.InitializeEnemy(41.5f, new Vector2(c_fRightPlayfieldEdge + 1.5f, c_fBottomPlayfieldEdge - 1.5f), 3.375f, -19f, 13f);
		TestEnemy.AddEvent(new AEPlayNote(0,6));
		TestEnemy.AddEvent(new AEChangeSpeed(0.375f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(0.5625f,5));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.5625f,23.75f,Mathf.PI*1.6f,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.5625f,23.75f,Mathf.PI*1.25f,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.5625f,23.75f,Mathf.PI*1.9f,0));
		TestEnemy.AddEvent(new AEPlayNote(0.75f,5));
		TestEnemy.AddEvent(new AEChangeSpeed(0.75f,-9f,29f,3.7f,-14.5f,2.85f,-17.55f));
		
		TestEnemy.AddEvent(new AEPlayNote(1.3125f,4));
		TestEnemy.AddEvent(new AEChangeSpeed(1.3125f,-31,0));
		TestEnemy.AddEvent(new AEPlayNote(1.5f,2));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.5f,16.5f,Mathf.PI*1.6f,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.5f,19f,Mathf.PI*1.5f,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.5f,16.5f,Mathf.PI*1.4f,0));
		TestEnemy.AddEvent(new AEPlayNote(1.6875f,5));
		TestEnemy.AddEvent(new AEChangeSpeed(1.6875f,31,0));
		
		TestEnemy.AddEvent(new AEPlayNote(1.875f,5));
		TestEnemy.AddEvent(new AEChangeSpeed(1.875f,9f,-29f,-3.7f,14.5f,-2.85f,17.55f));
		
		TestEnemy.AddEvent(new AEPlayNote(2.25f,5));
		// Mathf.PI*17f/9f is 2π - π/9, the mirror of the other entry's π/9. Mathf.PI*7f/9f is π -
		// 2π/9.
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.25f,13f,Mathf.PI*17f/9f,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.25f,13f,Mathf.PI*7f/9f,0));
		TestEnemy.AddEvent(new AEPlayNote(2.4375f,2));
		TestEnemy.AddEvent(new AEChangeSpeed(2.4375f,0,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.4375f,8*3,Mathf.PI*1.5f,0));
		TestEnemy.AddEvent(new AEPlayNote(2.625f,4));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.625f,8*3,Mathf.PI*1.65f,0));
		TestEnemy.AddEvent(new AEPlayNote(2.8125f,5));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.8125f,13f,Mathf.PI*1.9f,0));
		TestEnemy.AddEvent(new AEPlayNote(3f,6));
		TestEnemy.AddEvent(new AEChangeSpeed(3f,0,-10f));
		l_EnemyList.Add(TestEnemy);

		TestEnemy = new GenericEnemySpawnData();
		// Two entries at 44.875 start above the top edge at x -20 and x 4, y 20.75 with the
		// defaults. Each alternates a move (±64, -27) with a stop every 0.375 s and fires at each
		// step.
		TestEnemy.InitializeEnemy(44.875f, new Vector2(-20f, c_fUpperPlayfieldEdge + 1.5f), 2.625f, 0f, -40f);
		TestEnemy.AddEvent(new AEPlayNote(0,5));
		TestEnemy.AddEvent(new AEPlayNote(0.1875f,8));
		TestEnemy.AddEvent(new AEChangeSpeed(0.1875f,64f,-27f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.1875f,30f,Mathf.PI,0));
		TestEnemy.AddEvent(new AEPlayNote(0.5625f,7));
		TestEnemy.AddEvent(new AEChangeSpeed(0.5625f,0,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.5625f,22.5f,Mathf.PI*1.2f,0));
		TestEnemy.AddEvent(new AEPlayNote(0.9375f,6));
		TestEnemy.AddEvent(new AEChangeSpeed(0.9375f,-64f,-27f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.9375f,30f,Mathf.PI,0));
		TestEnemy.AddEvent(new AEPlayNote(1.3125f,1));
		TestEnemy.AddEvent(new AEChangeSpeed(1.3125f,0,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.3125f,22.5f,Mathf.PI*0.8f,0));
		TestEnemy.AddEvent(new AEPlayNote(1.6875f,2));
		TestEnemy.AddEvent(new AEChangeSpeed(1.6875f,64f,-27f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.6875f,30f,Mathf.PI,0));
		TestEnemy.AddEvent(new AEPlayNote(2.0625f,4));
		TestEnemy.AddEvent(new AEChangeSpeed(2.0625f,0,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.0625f,22.5f,Mathf.PI*1.8f,0));
		TestEnemy.AddEvent(new AEPlayNote(2.4375f,5));
		TestEnemy.AddEvent(new AEChangeSpeed(2.4375f,-64f,-27f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.4375f,30f,0f,0));
		l_EnemyList.Add(TestEnemy);

		TestEnemy = new GenericEnemySpawnData();
		TestEnemy.InitializeEnemy(44.875f, new Vector2(4f, c_fUpperPlayfieldEdge + 1.5f), 2.625f, 0f, -40f);
		// The only AELoadEvent in this script, added as the entry's first action at time 0.
		TestEnemy.AddEvent(new AELoadEvent(0f, "test"));
		TestEnemy.AddEvent(new AEPlayNote(0,5));
		TestEnemy.AddEvent(new AEPlayNote(0.1875f,8));
		TestEnemy.AddEvent(new AEChangeSpeed(0.1875f,0,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.1875f,22.5f,Mathf.PI*1.2f,0));
		TestEnemy.AddEvent(new AEPlayNote(0.5625f,7));
		TestEnemy.AddEvent(new AEChangeSpeed(0.5625f,-64f,-27f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.5625f,30f,Mathf.PI,0));
		TestEnemy.AddEvent(new AEPlayNote(0.9375f,6));
		TestEnemy.AddEvent(new AEChangeSpeed(0.9375f,0,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(0.9375f,22.5f,Mathf.PI*0.8f,0));
		TestEnemy.AddEvent(new AEPlayNote(1.3125f,1));
		TestEnemy.AddEvent(new AEChangeSpeed(1.3125f,64f,-27f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.3125f,30f,Mathf.PI,0));
		TestEnemy.AddEvent(new AEPlayNote(1.6875f,2));
		TestEnemy.AddEvent(new AEChangeSpeed(1.6875f,0,0));
		TestEnemy.AddEvent(new AEFireBulletInDirection(1.6875f,22.5f,Mathf.PI*0.2f,0));
		TestEnemy.AddEvent(new AEPlayNote(2.0625f,4));
		TestEnemy.AddEvent(new AEChangeSpeed(2.0625f,-64f,-27f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.0625f,30f,0f,0));
		TestEnemy.AddEvent(new AEPlayNote(2.4375f,5));
		TestEnemy.AddEvent(new AEChangeSpeed(2.4375f,64f,-27f));
		TestEnemy.AddEvent(new AEFireBulletInDirection(2.4375f,30f,0f,0));
		l_EnemyList.Add(TestEnemy);
	}

	/// <summary>
	/// Fills the event queue with a dialogue scene and leaves the spawn list empty. The order is a
	/// field clear, entry into dialogue mode, messages with portrait texture changes between them,
	/// exit from dialogue mode, and a last event that carries "3". Each entry runs only while the
	/// gate is open, so the pace of the scene follows the events that close the gate and the Fire1
	/// presses that reopen it.
	/// </summary>
	public void LoadDialogue()
	{
		l_EnemyList.Clear();
		l_GeneralEvents.Clear();
		
		l_GeneralEvents.Add(new GEClearField());
		l_GeneralEvents.Add(new GEEnterDialogueMode());
		l_GeneralEvents.Add(new GENewMessage("Viivi: What are you doing here, bunny girl?"));
		l_GeneralEvents.Add(new GENewMessage("Tewi: No usagis here.  See ya!"));
		// The portrait changes are queued after two messages, so they run only after those
		// messages have run.
		l_GeneralEvents.Add(new GEChangeLeftBust("Textures/Sloth Sketch"));
		l_GeneralEvents.Add(new GEChangeRightBust("Textures/Emotion 7"));
		
		
		l_GeneralEvents.Add(new GENewMessage("Viivi: I just wanted to know what was going on."));
		
		l_GeneralEvents.Add(new GENewMessage("Lacey: Are you the one causing the disturbance?"));
		l_GeneralEvents.Add(new GENewMessage("Viivi: I don't think so.  What disturbance?"));
		l_GeneralEvents.Add(new GENewMessage("Lacey: It has to be you!  I haven't seen you before!"));
		
		l_GeneralEvents.Add(new GEChangeRightBust("Textures/Emotion 3"));
		
		l_GeneralEvents.Add(new GENewMessage("Viivi: What is that supposed to mean?  Wanna fight about it?"));
		
		
		l_GeneralEvents.Add(new GEChangeRightBust("Textures/MP-Bace"));
		
		
		l_GeneralEvents.Add(new GENewMessage("Lacey: You don't know who I am?  I'll make you regret that!"));
		l_GeneralEvents.Add(new GEExitDialogueMode());
		
		// LoadEvent maps the number 3 to LoadBossBattle, and this last queued event carries the
		// string "3".
		l_GeneralEvents.Add(new GELoadEvent("3"));
	}

	public void PlayerLosesALife()
	{
		// The check uses <= 0, so a call made after the count has already reached zero also
		// reloads the scene.
		i_LivesLeft--;
		// Losing the last life restarts the stage.
		if(i_LivesLeft <= 0)
			Application.LoadLevel(Application.loadedLevel);
	}

	public void AddToScore(int a_Points)
	{
		// Adds any amount, negative included, with no bound. i_Score is an int, so under C#'s
		// default unchecked arithmetic a total past int.MaxValue wraps to a negative value.
		i_Score += a_Points;
	}

	public void GeneratePowerUp(Vector2 a_v2Pos, bool a_bEnemyDestroyed)
	{
		// Nothing is created when the enemy was not destroyed. pF_PowerUp must carry a cPowerUp
		// component for the setup call.
		if(a_bEnemyDestroyed)
		{
			GameObject O_PowerUp = Instantiate(pF_PowerUp, new Vector3(a_v2Pos.x, a_v2Pos.y, c_fPlayfieldDepthLevel), transform.rotation) as GameObject;
			// Random.Range with int arguments excludes its upper bound, so the + 1 lets the result
			// reach (int)ePowerUp.ePURapidFire. If that value were 3, the result would be 0, 1, 2
			// or 3, cast back to ePowerUp.
			O_PowerUp.GetComponent<cPowerUp>().StartUpPowerUp((ePowerUp)Random.Range(0, (int)ePowerUp.ePURapidFire + 1), 250);
		}
	}

	/// <summary>
	/// Replaces the current script. It runs LoadDialogue first, then the loader for a_EventID: 1 is
	/// the music wave, 2 the dialogue, 3 the boss, and anything else LoadEnemySpawning. Every
	/// loader clears both lists before adding, so the lists end up holding only the chosen loader's
	/// entries.
	/// </summary>
	public void LoadEvent(int a_EventID)
	{
        LoadDialogue();
		switch(a_EventID)
		{
		case 1:
			
			LoadMusicSpawning();
			break;
		case 2:
			LoadDialogue();
			break;
		case 3:
			LoadBossBattle();
			break;
		default:
			LoadEnemySpawning();
			break;
		}
		// The clock is zeroed after loading, so spawn times in the new list are compared against
		// the time elapsed since this call.
		f_EventTimePosInSec = 0f;
	}

	public void ClearAllBullets()
	{
		// Finds the active objects tagged Bullet and tells each to destroy itself. Each one must
		// carry a Bullet component, or the call throws.
		GameObject[] bulletArray = GameObject.FindGameObjectsWithTag("Bullet");
		foreach(GameObject Bullet in bulletArray)
		{
			Bullet.GetComponent<Bullet>().DestroyBullet();
		}
	}

	public void ClearAllEnemies()
	{
		// Enemies and bosses carry different tags but the same Enemy component, so two searches
		// run and both call DestroyViaFieldWipe.
		GameObject[] enemyArray = GameObject.FindGameObjectsWithTag("Enemy");
		foreach(GameObject Enemy in enemyArray)
		{
			Enemy.GetComponent<Enemy>().DestroyViaFieldWipe();
		}

		enemyArray = GameObject.FindGameObjectsWithTag("Boss");
		foreach(GameObject Boss in enemyArray)
		{
			Boss.GetComponent<Enemy>().DestroyViaFieldWipe();
		}
	}

	public void ClearPlayfield()
	{
		// Bullets are cleared first and enemies second, each through its own tag search.
		ClearAllBullets();
		ClearAllEnemies();
	}

	public void ChangeDialogue(string a_NewText)
	{
		// Replaces the whole text of the dialogue TextMesh. pF_DialogueText must carry a TextMesh.
		pF_DialogueText.GetComponent<TextMesh>().text = a_NewText;
	}

	public void ChangeLeftBust(string a_BustImage)
	{
		// Reading .material gives this renderer its own material instance, so the change affects
		// only this bust. _MainTex is the standard main texture slot, and a path that
		// Resources.Load cannot find sets it to null.
		pF_BustLeft.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", Resources.Load(a_BustImage) as Texture);
	}

	public void ChangeRightBust(string a_BustImage)
	{
		// Same as ChangeLeftBust, applied to the right bust object.
		pF_BustRight.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", Resources.Load(a_BustImage) as Texture);
	}
	public void ActivateDialogueMode()
	{
		// Shows the box, text and both busts, and reopens the event gate so the queue keeps
		// running after the event that entered dialogue. It then switches the player to dialogue
		// input, which Update routes to ReadDialogueInput.
		pF_DialogueBox.renderer.enabled = true;
		pF_DialogueText.renderer.enabled = true;
		pF_BustLeft.renderer.enabled = true;
		pF_BustRight.renderer.enabled = true;
		b_ReadGeneralEvents = true;
		gpF_Player.ChangeInputState(e_InputStyle.eISDialogue);
	}

	public void DeactivateDialogueMode()
	{
		// Hides the four dialogue objects and returns the player to gameplay input, leaving the
		// event gate as it is. Start calls this so the dialogue display begins hidden.
		pF_DialogueBox.renderer.enabled = false;
		pF_DialogueText.renderer.enabled = false;
		pF_BustLeft.renderer.enabled = false;
		pF_BustRight.renderer.enabled = false;
		gpF_Player.ChangeInputState(e_InputStyle.eISGamePlay);
	}

	/// <summary>
	/// Builds the script for LoadEvent(3): a field clear and a single entry whose actions make up
	/// the whole fight. The times lie on a grid of sixths of a second written as float literals,
	/// such as 0.33333334 = 2/6 and 1.8333334 = 11/6.
	/// </summary>
	void LoadBossBattle()
	{
		l_EnemyList.Clear();
		l_GeneralEvents.Clear();

		l_GeneralEvents.Add(new GEClearField());
		
		GenericEnemySpawnData TestEnemy = new GenericEnemySpawnData();
		// The only InitializeEnemy call given a sixth argument, 1, and CheckEnemySpawning clones
		// pF_Boss for spawn type 1. The vector (-6, 3) is the centre of several summon shapes
		// below, and 100.5 matches the fallback script's entry.
		TestEnemy.InitializeEnemy(1f, new Vector2(-6f, 3.0f),100.5f, 0f, 0f, 1);
		// Stage 1 Boss
		// Attack Pattern #1
		TestEnemy.AddEvent(new AEPlayNote(0f,2));
		// Two mirrored groups of three: x -18, -16 and -20 with x value 10, and x 5, 7 and 3 with
		// -10. Each mirrored pair averages x -6.5, and the later groups keep that centre (-14 with
		// 1, -24 with 11).
		TestEnemy.AddEvent(new AESummonBullet(0f,new Vector2(-18f,5f),1f,10f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(0f,new Vector2(-16f,8f),1f,10f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(0f,new Vector2(-20,8f),1f,10f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(0f,new Vector2(5f,5f),1f,-10f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(0f,new Vector2(7f,8f),1f,-10f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(0f,new Vector2(3f,8f),1f,-10f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(0.33333334f, 3));
		TestEnemy.AddEvent(new AESummonBullet(0.33333334f,new Vector2(-18f,11f),0.6666667f,12.5f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(0.33333334f,new Vector2(-14,11f),0.6666667f,12.5f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(0.33333334f,new Vector2(-22f,11f),0.6666667f,12.5f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(0.33333334f,new Vector2(5f,11),0.6666667f,-12.5f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(0.33333334f,new Vector2(9,11f),0.6666667f,-12.5f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(0.33333334f,new Vector2(1,11f),0.6666667f,-12.5f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(0.6666667f,3));
		// 16/48f is float division and gives 1/3. Written as 16/48, it would be integer division
		// and give 0.
		TestEnemy.AddEvent(new AESummonBullet(0.6666667f,new Vector2(-24f,14f),16/48f,15,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(0.6666667f,new Vector2(-20,14f),16/48f,15,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(0.6666667f,new Vector2(-16f,14f),16/48f,15,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(0.6666667f,new Vector2(-12,14f),16/48f,15,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(0.6666667f,new Vector2(-1,14),16/48f,-15,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(0.6666667f,new Vector2(3f,14f),16/48f,-15,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(0.6666667f,new Vector2(7,14f),16/48f,-15,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(0.6666667f,new Vector2(11f,14f),16/48f,-15,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(1f,4));
		TestEnemy.AddEvent(new AEPlayNote(1.3333334f,3));
		TestEnemy.AddEvent(new AESummonBullet(1.3333334f,new Vector2(-6,13f),0.8333333f,0,-38.5f,0f,0f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(1.8333334f,3));
		TestEnemy.AddEvent(new AESummonBullet(1.8333334f,new Vector2(-6 - 3.1f,13f-0.5f),16/48f,11.9f,-36.25f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(1.8333334f,new Vector2(-6 + 3.1f,13f-0.5f),16/48f,-11.9f,-36.25f,0f,0f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(2f,2));
		// The vectors in each ricochet trio have equal length. (0, 60) and (±18.54, 57.06) are all
		// about 60 long, 18 degrees apart. (0, -38.5) and (±31.15, -22.63) are all about 38.5
		// long. 1/6f ≈ 0.1667.
		TestEnemy.AddEvent(new AEFireRicochetBullet(2f,0f,60f,1/6f,0f,-38.5f,0f,0f,0,0));
		TestEnemy.AddEvent(new AEFireRicochetBullet(2f,-18.54f,57.06f,1/6f,31.15f,-22.63f,0f,0f,0,0));
		TestEnemy.AddEvent(new AEFireRicochetBullet(2f,18.54f,57.06f,1/6f,-31.15f,-22.63f,0f,0f,0,0));

		TestEnemy.AddEvent(new AEPlayNote(2.1666667f,4));
		TestEnemy.AddEvent(new AEPlayNote(2.3333333f,5));

		TestEnemy.AddEvent(new AEPlayNote(2.6666667f,2));
		// From here the opening volley repeats, shifted by 8/3 s: 0 becomes 2.6666667, 0.33333334
		// becomes 3, 2 becomes 4.6666665, up to the note at 5.
		TestEnemy.AddEvent(new AESummonBullet(2.6666667f,new Vector2(-18f,5f),1f,10f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(2.6666667f,new Vector2(-16f,8f),1f,10f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(2.6666667f,new Vector2(-20,8f),1f,10f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(2.6666667f,new Vector2(5f,5f),1f,-10f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(2.6666667f,new Vector2(7f,8f),1f,-10f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(2.6666667f,new Vector2(3f,8f),1f,-10f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(3f, 3));
		TestEnemy.AddEvent(new AESummonBullet(3f,new Vector2(-18f,11f),0.6666667f,12.5f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(3f,new Vector2(-14,11f),0.6666667f,12.5f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(3f,new Vector2(-22f,11f),0.6666667f,12.5f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(3f,new Vector2(5f,11),0.6666667f,-12.5f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(3f,new Vector2(9,11f),0.6666667f,-12.5f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(3f,new Vector2(1,11f),0.6666667f,-12.5f,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(3.3333333f,3));
		TestEnemy.AddEvent(new AESummonBullet(3.3333333f,new Vector2(-24f,14f),16/48f,15,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(3.3333333f,new Vector2(-20,14f),16/48f,15,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(3.3333333f,new Vector2(-16f,14f),16/48f,15,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(3.3333333f,new Vector2(-12,14f),16/48f,15,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(3.3333333f,new Vector2(-1,14),16/48f,-15,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(3.3333333f,new Vector2(3f,14f),16/48f,-15,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(3.3333333f,new Vector2(7,14f),16/48f,-15,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(3.3333333f,new Vector2(11f,14f),16/48f,-15,-40f,0f,0f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(3.6666667f,4));
		TestEnemy.AddEvent(new AEPlayNote(4f,3));
		TestEnemy.AddEvent(new AESummonBullet(4f,new Vector2(-6,13f),0.8333333f,0,-38.5f,0f,0f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(4.5f, 3));
		TestEnemy.AddEvent(new AESummonBullet(4.5f,new Vector2(-6 - 3.1f,13f-0.5f),16/48f,11.9f,-36.25f,0f,0f,0,0));
		TestEnemy.AddEvent(new AESummonBullet(4.5f,new Vector2(-6 + 3.1f,13f-0.5f),16/48f,-11.9f,-36.25f,0f,0f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(4.6666665f, 2));
		TestEnemy.AddEvent(new AEFireRicochetBullet(4.6666665f,0f,60f,1/6f,0f,-38.5f,0f,0f,0,0));
		TestEnemy.AddEvent(new AEFireRicochetBullet(4.6666665f,-18.54f,57.06f,1/6f,31.15f,-22.63f,0f,0f,0,0));
		TestEnemy.AddEvent(new AEFireRicochetBullet(4.6666665f,18.54f,57.06f,1/6f,-31.15f,-22.63f,0f,0f,0,0));
		
		TestEnemy.AddEvent(new AEPlayNote(4.8333335f,4));
		TestEnemy.AddEvent(new AEPlayNote(5f, 5));

		TestEnemy.AddEvent(new AEPlayNote(5.3333335f, 3));
		// Starts a 1.3333 s block that repeats at 5.33, 6.67, 8 and 9.33. Each block has a
		// ricochet trio, shots at the player every 1/6 s with offsets of 0 or ±0.2, a move set by
		// (-14, -10, 0, 20, 0, 0) or its negation, and a stop with note 8 at the end. 2.5f*-4 =
		// -10 and 2.5f*-3f = -7.5.
		TestEnemy.AddEvent(new AEFireRicochetBullet(5.3333335f,0f,10f,7/6f,0f,-45f,0f,2.5f*-4,0,0));
		TestEnemy.AddEvent(new AEFireRicochetBullet(5.3333335f,0f,10f,7/6f,15f,-40f,10f,2.5f*-3f,0f,15f));
		TestEnemy.AddEvent(new AEFireRicochetBullet(5.3333335f,0f,10f,7/6f,-15f,-40f,-10f,2.5f*-3f,0f,-15f));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(5.3333335f, 35f));
		TestEnemy.AddEvent(new AEPlayNote(5.5f, 2));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(5.5f, 35f,-0.2f));
		TestEnemy.AddEvent(new AEChangeSpeed(5.5f,-14f,-10f,0f,20f,0f,0f));

		TestEnemy.AddEvent(new AEPlayNote(5.6666665f, 3));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(5.6666665f, 35f));
		TestEnemy.AddEvent(new AEPlayNote(5.8333335f, 2));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(5.8333335f, 35f,0.2f));

		TestEnemy.AddEvent(new AEPlayNote(6f, 3));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(6f, 35f));
		TestEnemy.AddEvent(new AEPlayNote(6.1666665f, 2));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(6.1666665f, 35f,-0.2f));

		TestEnemy.AddEvent(new AEPlayNote(6.3333335f, 3));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(6.3333335f, 35f));
		TestEnemy.AddEvent(new AEPlayNote(6.5f, 2));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(6.5f, 35f,0.2f));
		TestEnemy.AddEvent(new AEPlayNote(6.5f, 8));
		TestEnemy.AddEvent(new AEChangeSpeed(6.5f,0f,0f));


		TestEnemy.AddEvent(new AEPlayNote(6.6666665f, 3));
		TestEnemy.AddEvent(new AEFireRicochetBullet(6.6666665f,0f,10f,7/6f,0f,-45f,0f,2.5f*-4,0,0));
		TestEnemy.AddEvent(new AEFireRicochetBullet(6.6666665f,0f,10f,7/6f,15f,-40f,10f,2.5f*-3f,0f,15f));
		TestEnemy.AddEvent(new AEFireRicochetBullet(6.6666665f,0f,10f,7/6f,-15f,-40f,-10f,2.5f*-3f,0f,-15f));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(6.6666665f, 35f));
		TestEnemy.AddEvent(new AEPlayNote(6.8333335f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(6.8333335f,14f,10f,0f,-20f,0f,0f));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(6.8333335f, 35f,-0.2f));
		
		TestEnemy.AddEvent(new AEPlayNote(7f, 3));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(7f, 35f));
		TestEnemy.AddEvent(new AEPlayNote(7.1666665f, 2));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(7.1666665f, 35f,0.2f));
		
		TestEnemy.AddEvent(new AEPlayNote(7.3333335f, 3));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(7.3333335f, 35f));
		TestEnemy.AddEvent(new AEPlayNote(7.5f, 2));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(7.5f, 35f,-0.2f));
		
		TestEnemy.AddEvent(new AEPlayNote(7.6666665f, 3));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(7.6666665f, 35f));
		TestEnemy.AddEvent(new AEPlayNote(7.8333335f, 2));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(7.8333335f, 35f,0.2f));
		TestEnemy.AddEvent(new AEChangeSpeed(7.8333335f,0f,0f));
		TestEnemy.AddEvent(new AEPlayNote(7.8333335f, 8));

		TestEnemy.AddEvent(new AEPlayNote(8f, 3));
		TestEnemy.AddEvent(new AEFireRicochetBullet(8f,0f,10f,7/6f,0f,-45f,0f,2.5f*-4,0,0));
		TestEnemy.AddEvent(new AEFireRicochetBullet(8f,0f,10f,7/6f,15f,-40f,10f,2.5f*-3f,0f,15f));
		TestEnemy.AddEvent(new AEFireRicochetBullet(8f,0f,10f,7/6f,-15f,-40f,-10f,2.5f*-3f,0f,-15f));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(8f, 35f));
		TestEnemy.AddEvent(new AEPlayNote(8.166667f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(8.166667f,14f,10f,0f,-20f,0f,0f));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(8.166667f, 35f,-0.2f));
		
		TestEnemy.AddEvent(new AEPlayNote(8.333333f, 3));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(8.333333f, 35f));
		TestEnemy.AddEvent(new AEPlayNote(8.5f, 2));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(8.5f, 35f,0.2f));
		
		TestEnemy.AddEvent(new AEPlayNote(8.666667f, 3));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(8.666667f, 35f));
		TestEnemy.AddEvent(new AEPlayNote(8.833333f, 2));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(8.833333f, 35f,-0.2f));
		
		TestEnemy.AddEvent(new AEPlayNote(9f, 3));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(9f, 35f));
		TestEnemy.AddEvent(new AEPlayNote(9.166667f, 2));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(9.166667f, 35f,0.2f));
		TestEnemy.AddEvent(new AEChangeSpeed(9.166667f,0f,0f));
		TestEnemy.AddEvent(new AEPlayNote(9.166667f, 8));

		TestEnemy.AddEvent(new AEPlayNote(9.333333f, 3));
		TestEnemy.AddEvent(new AEFireRicochetBullet(9.333333f,0f,10f,7/6f,0f,-45f,0f,2.5f*-4,0,0));
		TestEnemy.AddEvent(new AEFireRicochetBullet(9.333333f,0f,10f,7/6f,15f,-40f,10f,2.5f*-3f,0f,15f));
		TestEnemy.AddEvent(new AEFireRicochetBullet(9.333333f,0f,10f,7/6f,-15f,-40f,-10f,2.5f*-3f,0f,-15f));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(9.333333f, 35f));
		TestEnemy.AddEvent(new AEPlayNote(9.5f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(9.5f,-14f,-10f,0f,20f,0f,0f));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(9.5f, 35f,-0.2f));
		
		TestEnemy.AddEvent(new AEPlayNote(9.666667f, 3));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(9.666667f, 35f));
		TestEnemy.AddEvent(new AEPlayNote(9.833333f, 2));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(9.833333f, 35f,0.2f));

		TestEnemy.AddEvent(new AEPlayNote(10f, 3));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(10f, 35f));
		TestEnemy.AddEvent(new AEPlayNote(10.166667f, 2));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(10.166667f, 35f,-0.2f));
		
		TestEnemy.AddEvent(new AEPlayNote(10.333333f, 3));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(10.333333f, 35f));
		TestEnemy.AddEvent(new AEPlayNote(10.5f, 2));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(10.5f, 35f,0.2f));
		TestEnemy.AddEvent(new AEChangeSpeed(10.5f,0f,0f));
		TestEnemy.AddEvent(new AEPlayNote(10.5f, 8));

		TestEnemy.AddEvent(new AEPlayNote(11f, 3));
		TestEnemy.AddEvent(new AEChangeSpeed(11f,0f,15f));
		// Four bullets in a diamond around (7.5, -16), 2.5 above and below and 2.25 to each side,
		// since 2.5f*3 = 7.5 and -15f*3f = -45. The shape returns around (-23, -16), then around
		// (7.5, 16) and (-23, 16) with y values negated, and later around (-23, 0) and (7.5, 0).
		TestEnemy.AddEvent(new AESummonBullet(11f, new Vector2( 2.5f*3,-18.5f),1f,-15f*3f,0f,0f,0f,0f,0f));
		TestEnemy.AddEvent(new AESummonBullet(11f, new Vector2( 2.5f*3 + 2.25f,-16f),1f, 0f,15*3,0f,0f,0f,0f));
		TestEnemy.AddEvent(new AESummonBullet(11f, new Vector2( 2.5f*3 - 2.25f,-16f),1f, -15f,10f*3,0f,0f,0f,0f));
		TestEnemy.AddEvent(new AESummonBullet(11f, new Vector2( 2.5f*3,-13.5f),1f, -30f,15f,0f,0f,0f,0f));
		
		TestEnemy.AddEvent(new AEPlayNote(11.666667f, 2));
		// 1/48f * 16 equals 16/48f, a third, because 1/48f is already a float.
		TestEnemy.AddEvent(new AESummonBullet(11.666667f, new Vector2(-23,-18.5f),1/48f * 16, 15f*3f, 0,0,0,0,0));
		TestEnemy.AddEvent(new AESummonBullet(11.666667f, new Vector2(-23 + 2.25f,-16f),1/48f * 16, 0f,15f*3,0f,0f,0f,0f));
		TestEnemy.AddEvent(new AESummonBullet(11.666667f, new Vector2(-23 - 2.25f,-16f),1/48f * 16, 15f,10*3,0f,0f,0f,0f));
		TestEnemy.AddEvent(new AESummonBullet(11.666667f, new Vector2(-23,-13.5f),1/48f * 16, 30f,15f,0f,0f,0f,0f));

		TestEnemy.AddEvent(new AEPlayNote(12f, 4));
		TestEnemy.AddEvent(new AEChangeSpeed(12f,0f,0f));

		TestEnemy.AddEvent(new AEPlayNote(12.666667f, 2));
		TestEnemy.AddEvent(new AEChangeSpeed(12.666667f,0f,-15f));
		TestEnemy.AddEvent(new AESummonBullet(12.666667f, new Vector2( 2.5f*3,18.5f),1f,-15f*3f,0f,0f,0f,0f,0f));
		TestEnemy.AddEvent(new AESummonBullet(12.666667f, new Vector2( 2.5f*3 + 2.25f,16f),1f, 0f,-15*3,0f,0f,0f,0f));
		TestEnemy.AddEvent(new AESummonBullet(12.666667f, new Vector2( 2.5f*3 - 2.25f,16f),1f, -15f,-10f*3,0f,0f,0f,0f));
		TestEnemy.AddEvent(new AESummonBullet(12.666667f, new Vector2( 2.5f*3,13.5f),1f, -30f,-15f,0f,0f,0f,0f));
		
		TestEnemy.AddEvent(new AEPlayNote(13f, 1));
		TestEnemy.AddEvent(new AESummonBullet(13f, new Vector2(-23,18.5f),1/48f * 16, 15f*3f, 0,0,0,0,0));
		TestEnemy.AddEvent(new AESummonBullet(13f, new Vector2(-23 + 2.25f,16f),1/48f * 16, 0f,-15f*3,0f,0f,0f,0f));
		TestEnemy.AddEvent(new AESummonBullet(13f, new Vector2(-23 - 2.25f,16f),1/48f * 16, 15f,-10*3,0f,0f,0f,0f));
		TestEnemy.AddEvent(new AESummonBullet(13f, new Vector2(-23,13.5f),1/48f * 16, 30f,-15f,0f,0f,0f,0f));
		
		TestEnemy.AddEvent(new AEPlayNote(13.333333f, 5));
		// 2.5f*4.8f = 12. Each of the three ricochets starts with (0, -12), and the side bullets
		// add x values of ±6 and ±3.
		TestEnemy.AddEvent(new AEFireRicochetBullet(13.333333f, 0f, -12f, 0.6666667f, 0f, 2.5f*4.8f, 0f, -12f, 0f,-12f));
		TestEnemy.AddEvent(new AEFireRicochetBullet(13.333333f, 0f, -12f, 0.6666667f, 6f,2.5f*4.8f, 3f, -12f, 0f,-12f));
		TestEnemy.AddEvent(new AEFireRicochetBullet(13.333333f, 0f, -12f, 0.6666667f, -6f, 2.5f*4.8f, -3f, -12f, -0f,-12f));

		TestEnemy.AddEvent(new AEPlayNote(13.666667f, 3));
		TestEnemy.AddEvent(new AEChangeSpeed(13.666667f,0f,0f));
		TestEnemy.AddEvent(new AEPlayNote(14.333333f, 2));

		TestEnemy.AddEvent(new AEPlayNote(14.666667f, 4));
		TestEnemy.AddEvent(new AESummonBullet(14.666667f, new Vector2(-23,-2.5f*1f),1f, 10*2.5f, 10*2.5f, 0, 0,0,0,0));
		TestEnemy.AddEvent(new AESummonBullet(14.666667f, new Vector2(-23 + 2.25f,      0),1f,10*2.5f,-10*2.5f, 0, 0,0,0,0));
		TestEnemy.AddEvent(new AESummonBullet(14.666667f, new Vector2(-23 - 2.25f,      0),1f,10*2.5f,-10*2.5f, 0, 0,0,0,0));
		TestEnemy.AddEvent(new AESummonBullet(14.666667f, new Vector2(-23,2.5f*1f),1f, 10*2.5f, 10*2.5f, 0, 0,0,0,0));

		TestEnemy.AddEvent(new AEPlayNote(15.333333f, 6));
		TestEnemy.AddEvent(new AESummonBullet(15.333333f, new Vector2( 7.5f,2.5f*1f),16/48f,-10*2.5f,-10*2.5f, 0, 0,0,0,0));
		TestEnemy.AddEvent(new AESummonBullet(15.333333f, new Vector2( 7.5f + 2.25f,     0),16/48f,-10*2.5f, 10*2.5f, 0, 0,0,0,0));
		TestEnemy.AddEvent(new AESummonBullet(15.333333f, new Vector2( 7.5f - 2.25f,     0),16/48f,-10*2.5f, 10*2.5f, 0, 0,0,0,0));
		TestEnemy.AddEvent(new AESummonBullet(15.333333f, new Vector2( 7.5f,-2.5f*1f),16/48f,-10*2.5f,-10*2.5f, 0, 0,0,0,0));

		TestEnemy.AddEvent(new AEPlayNote(15.666667f, 2));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(15.666667f,27f,0.35f));
		TestEnemy.AddEvent(new AEChangeSpeed(15.666667f,30f,0f));

		TestEnemy.AddEvent(new AEPlayNote(16f, 1));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(16.0f,30f,-0.35f));
		TestEnemy.AddEvent(new AEChangeSpeed(16.0f,-30f,0f));
		TestEnemy.AddEvent(new AEPlayNote(16.333334f, 3));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(16.333334f, 36,-0.25f));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(16.333334f, 36,0.25f));
		TestEnemy.AddEvent(new AEFireBulletAtPlayer(16.333334f, 36));
		TestEnemy.AddEvent(new AEChangeSpeed(16.333334f,0,0f));
		TestEnemy.AddEvent(new AEPlayNote(16.833334f, 4));
		TestEnemy.AddEvent(new AEChangeSpeed(16.833334f,0,0f));

		TestEnemy.AddEvent(new AEPlayNote(17.333334f, 3));
		// Four points 8 units from (-6, 3) along each axis: (2, 3), (-14, 3), (-6, 11) and (-6,
		// -5). The group at 18 uses the corners 4 units off in x and y: (-10, 7), (-2, 7), (-2,
		// -1) and (-10, -1).
		TestEnemy.AddEvent(new AESummonBulletAimPlayer(17.333334f, new Vector2(2, 3),1f, 36, 0));
		TestEnemy.AddEvent(new AESummonBulletAimPlayer(17.333334f, new Vector2(-6, 11),1f, 36, 0));
		TestEnemy.AddEvent(new AESummonBulletAimPlayer(17.333334f, new Vector2(-14, 3),1f, 36, 0));
		TestEnemy.AddEvent(new AESummonBulletAimPlayer(17.333334f, new Vector2(-6, -5),1f, 36, 0));

		TestEnemy.AddEvent(new AEPlayNote(18f, 5));

		TestEnemy.AddEvent(new AESummonBulletAimPlayer(18.0f, new Vector2(-10, 7),16/48f, 24, 0));
		TestEnemy.AddEvent(new AESummonBulletAimPlayer(18.0f, new Vector2(-2, 7),16/48f, 24, 0));
		TestEnemy.AddEvent(new AESummonBulletAimPlayer(18.0f, new Vector2(-2, -1),16/48f, 24, 0));
		TestEnemy.AddEvent(new AESummonBulletAimPlayer(18.0f, new Vector2(-10, -1),16/48f, 24, 0));
		TestEnemy.AddEvent(new AEPlayNote(18.333334f, 4));
		TestEnemy.AddEvent(new AEChangeSpeed(18.333334f,36,12));
		TestEnemy.AddEvent(new AEPlayNote(18.666666f, 2));

		// Three summons from one point, with last arguments 0, 0.25 and -0.25. The group at 19
		// repeats this fan from (-18, 7). 50/60f ≈ 0.833 and 30/60f = 0.5.
		TestEnemy.AddEvent(new AESummonBulletAimPlayer(18.666666f, new Vector2(6, 7),50/60f, 30, 0));
		TestEnemy.AddEvent(new AESummonBulletAimPlayer(18.666666f, new Vector2(6, 7),50/60f, 30, 0.25f));
		TestEnemy.AddEvent(new AESummonBulletAimPlayer(18.666666f, new Vector2(6, 7),50/60f, 30, -0.25f));
		TestEnemy.AddEvent(new AEChangeSpeed(18.666666f,-72f,0));

		TestEnemy.AddEvent(new AEPlayNote(19f, 3));
		TestEnemy.AddEvent(new AESummonBulletAimPlayer(19.0f, new Vector2(-18, 7),30/60f, 30, 0));
		TestEnemy.AddEvent(new AESummonBulletAimPlayer(19.0f, new Vector2(-18, 7),30/60f, 30, 0.25f));
		TestEnemy.AddEvent(new AESummonBulletAimPlayer(19.0f, new Vector2(-18, 7),30/60f, 30, -0.25f));
		
		TestEnemy.AddEvent(new AEChangeSpeed(19.0f,36,-12));
		TestEnemy.AddEvent(new AEChangeSpeed(19.333334f,0,0));
		TestEnemy.AddEvent(new AEPlayNote(19.5f,5));
		TestEnemy.AddEvent(new AEPlayNote(20.0f,4));
		
		TestEnemy.AddEvent(new AESummonBulletAimPlayer(20.0f, new Vector2(-16, 3),1f, 42, 0));
		TestEnemy.AddEvent(new AESummonBulletAimPlayer(20.0f, new Vector2(4, 3),1f, 42, 0));
		TestEnemy.AddEvent(new AESummonBulletAimPlayer(20.0f, new Vector2(-6, 13),1f, 42, 0));

		TestEnemy.AddEvent(new AEPlayNote(20.666666f, 2));
		// -11.14f-2.76f = -13.9. The columns at x -13.9 and 2.9 average -5.5, and the top pair at
		// -4.65 and -7.35 averages -6.
		TestEnemy.AddEvent(new AESummonBulletAimPlayer(20.666666f, new Vector2(-11.14f-2.76f,1.65f+2.7f),16/48f, 27, 0));
		TestEnemy.AddEvent(new AESummonBulletAimPlayer(20.666666f, new Vector2(-11.14f-2.76f,1.65f),16/48f, 27, 0));
		TestEnemy.AddEvent(new AESummonBulletAimPlayer(20.666666f, new Vector2(2.9f,1.65f+2.7f),16/48f, 27, 0));
		TestEnemy.AddEvent(new AESummonBulletAimPlayer(20.666666f, new Vector2(2.9f,1.65f),16/48f, 27, 0));

		TestEnemy.AddEvent(new AESummonBulletAimPlayer(20.666666f, new Vector2(-4.65f,11.9f),16/48f, 27, 0));
		TestEnemy.AddEvent(new AESummonBulletAimPlayer(20.666666f, new Vector2(-7.35f,11.9f),16/48f, 27, 0));
		
		// From here to the end only notes are queued, many as two-note chords that share one time,
		// such as IDs 2 and 5 at 21.666666. Because each note ID has its own AudioSource, two
		// different IDs at one time can sound together.
		TestEnemy.AddEvent(new AEPlayNote(21.0f, 4));
		TestEnemy.AddEvent(new AEPlayNote(21.333334f, 3));
		
		TestEnemy.AddEvent(new AEPlayNote(21.666666f, 2));
		TestEnemy.AddEvent(new AEPlayNote(21.666666f, 5));
		TestEnemy.AddEvent(new AEPlayNote(21.833334f, 2));
		TestEnemy.AddEvent(new AEPlayNote(21.833334f, 5));
		TestEnemy.AddEvent(new AEPlayNote(22.166666f, 1));
		TestEnemy.AddEvent(new AEPlayNote(22.166666f, 4));
		TestEnemy.AddEvent(new AEPlayNote(22.333334f, 1));
		TestEnemy.AddEvent(new AEPlayNote(22.333334f, 4));

		TestEnemy.AddEvent(new AEPlayNote(22.666666f, 6));
		TestEnemy.AddEvent(new AEPlayNote(22.666666f, 8));

		TestEnemy.AddEvent(new AEPlayNote(23.5f, 5));
		TestEnemy.AddEvent(new AEPlayNote(23.5f, 8));
		TestEnemy.AddEvent(new AEPlayNote(23.666666f, 6));
		TestEnemy.AddEvent(new AEPlayNote(23.666666f, 7));
		TestEnemy.AddEvent(new AEPlayNote(23.833334f, 4));
		TestEnemy.AddEvent(new AEPlayNote(23.833334f, 7));

		TestEnemy.AddEvent(new AEPlayNote(24f, 5));
		TestEnemy.AddEvent(new AEPlayNote(24f, 3));
		TestEnemy.AddEvent(new AEPlayNote(24.333334f, 5));
		TestEnemy.AddEvent(new AEPlayNote(24.333334f, 7));

		TestEnemy.AddEvent(new AEPlayNote(24.5f, 5));
		TestEnemy.AddEvent(new AEPlayNote(24.5f, 7));
		TestEnemy.AddEvent(new AEPlayNote(24.833334f, 4));
		TestEnemy.AddEvent(new AEPlayNote(24.833334f, 6));

		TestEnemy.AddEvent(new AEPlayNote(25.0f, 3));
		TestEnemy.AddEvent(new AEPlayNote(25.0f, 5));
		TestEnemy.AddEvent(new AEPlayNote(25.333334f, 6));
		TestEnemy.AddEvent(new AEPlayNote(25.333334f, 8));
		l_EnemyList.Add(TestEnemy);
	}
}
