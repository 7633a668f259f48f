/*
 * Scrolls two stacked copies of the background prefab downward every frame and recycles the lower
 * one once it falls past y = -70. It also spawns spark objects at random intervals of 0.1 to 0.5
 * seconds, timed against the object's own accumulated lifetime. Start must run SpawnBackground
 * before the first Update, because BackgroundUpdate dereferences both background fields.
 */
using UnityEngine;

public class BackgroundManager : MonoBehaviour
{
	private GameObject m_BackgroundLower;
	/// <summary>
	/// After every respawn, the upper piece sits 90 units above the lower one.
	/// </summary>
	private GameObject m_BackgroundUpper;

	public float c_fBackgroundStrollSpeed = 10f;
	
	private const float c_fMinSparkSpawnRange = 0.1f;
	private const float c_fMaxSparkSpawnRange = 0.5f;
	
	private float m_fSparkSpawnWait;
	private float m_fPrevSparkSpawn;
	/// <summary>
	/// Seconds summed from Time.deltaTime since Start; spark timing is measured against this value.
	/// </summary>
	private float m_fMyLifeSpan;
	
	public GameObject pF_Background;
	public GameObject pF_Spark;
	
	
	// Use this for initialization
	void Start ()
	{
		m_fPrevSparkSpawn = 0f;
		m_fMyLifeSpan = 0f;

		// Nulling these makes SpawnBackground take its first-call branch, which creates both
		// pieces.
		m_BackgroundLower = null;
		m_BackgroundUpper = null;

		SpawnBackground();
		m_fSparkSpawnWait = Random.Range(c_fMinSparkSpawnRange, c_fMaxSparkSpawnRange);
	}
	
	// Update is called once per frame
	void Update ()
	{
		m_fMyLifeSpan += Time.deltaTime;
		BackgroundUpdate();
		
		// Add new spark to scene
		if (m_fMyLifeSpan >= (m_fPrevSparkSpawn + m_fSparkSpawnWait))
		{
			SpawnSpark();
			// Resetting from the current lifetime drops any overshoot: with a 0.3 s wait and a
			// frame landing at 0.32, the next wait counts from 0.32.
			m_fPrevSparkSpawn = m_fMyLifeSpan;
			m_fSparkSpawnWait = Random.Range(c_fMinSparkSpawnRange, c_fMaxSparkSpawnRange);
		}
	}
	
	void BackgroundUpdate()
	{
		float currentBGStrollDelta = c_fBackgroundStrollSpeed * Time.deltaTime;
		
		m_BackgroundLower.transform.position = new Vector3(m_BackgroundLower.transform.position.x,
			                                               m_BackgroundLower.transform.position.y - currentBGStrollDelta,
			                                               m_BackgroundLower.transform.position.z);
		
		m_BackgroundUpper.transform.position = new Vector3(m_BackgroundUpper.transform.position.x,
			                                               m_BackgroundUpper.transform.position.y - currentBGStrollDelta,
			                                               m_BackgroundUpper.transform.position.z);
		
		// If first background leaves bottm of screen, cull it and spawn a new one
		if (m_BackgroundLower.transform.position.y <= -70)
		{
			// With the default speed of 10, the lower piece starts at y = 25 and reaches -70 after
			// 9.5 seconds.
			SpawnBackground();
		}
	}

	void SpawnBackground()
	{
		if (m_BackgroundLower == null)
		{
			// Create initial backgrounds
			m_BackgroundLower = Instantiate(pF_Background, new Vector3(-8, 25, 14), Quaternion.identity) as GameObject;
			m_BackgroundLower.transform.rotation = Quaternion.AngleAxis(-90, Vector3.right);
			m_BackgroundUpper = Instantiate(pF_Background, new Vector3(-8, 115, 14), Quaternion.identity) as GameObject;
			m_BackgroundUpper.transform.rotation = Quaternion.AngleAxis(-90, Vector3.right);
		}
		else
		{
			// Remove passed background
			Destroy(m_BackgroundLower);
			// Promoting the upper piece first means the new piece is placed 90 above the old
			// upper's current y, which keeps the gap.
			m_BackgroundLower = m_BackgroundUpper;
			// Spawn next background after end of previous background
			m_BackgroundUpper = Instantiate(pF_Background, new Vector3(-8, m_BackgroundLower.transform.position.y + 90, 14), Quaternion.identity) as GameObject;
			m_BackgroundUpper.transform.rotation = Quaternion.AngleAxis(-90, Vector3.right);
		}
	}
	
	void SpawnSpark()
	{
		float fSparkSpawnX = Random.Range(-24f, 8.25f);
		float fSparkSpawnY = Random.Range(0f, 25.5f);
		float fSparkMaxSize = Random.Range(0.25f, 2f);
		float fSparkStrollSpeed = Random.Range(1f, 10f);
		fSparkStrollSpeed *= fSparkStrollSpeed;
		// For example, 5 squares to 25, and (25 - 0.8) / 100 gives 0.242, so the result ranges
		// from 0.002 to 0.992.
		fSparkStrollSpeed = ((fSparkStrollSpeed - 0.8f) / 100f) * 1;
		
		GameObject gO_Tmp = Instantiate(pF_Spark, new Vector3(fSparkSpawnX, fSparkSpawnY, 13), Quaternion.identity) as GameObject;
		gO_Tmp.transform.rotation = Quaternion.AngleAxis(-90, Vector3.right);
		gO_Tmp.GetComponent<BackgroundSpark>().BirthSpark(fSparkMaxSize,
			                                               fSparkStrollSpeed,
			                                               c_fBackgroundStrollSpeed + Random.Range(c_fMinSparkSpawnRange, c_fMaxSparkSpawnRange));
	}
}
