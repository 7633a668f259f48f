using UnityEngine;

/// <summary>
/// Scale grows linearly from zero to m_MaxSize over the first half of the life span, shrinks back
/// to zero over the second half, and then the spark destroys itself.
/// </summary>
public class BackgroundSpark : MonoBehaviour
{
	private GameObject gO_Instance;
	private float m_fLifeSpan = 10f;
	private float m_fStrollSpeed = 5f;
	private float m_MaxSize = 5f;
	
	private float m_CurrentLifePos;

	// Use this for initialization
	void Start ()
	{
		m_CurrentLifePos = 0f;
		gO_Instance = gameObject;
	}
	
	// Update is called once per frame
	void Update ()
	{
		m_CurrentLifePos += Time.deltaTime;
		
		gO_Instance.transform.position = new Vector3(gO_Instance.transform.position.x,
                                                     gO_Instance.transform.position.y - (m_fStrollSpeed * Time.deltaTime),
                                                     gO_Instance.transform.position.z);
		
		// Destroy once life span is over
		if(m_CurrentLifePos >= m_fLifeSpan)
		{
			Destroy(gameObject);
		}
		// Second half of life- spark shrinking
		else if(m_CurrentLifePos >= m_fLifeSpan / 2)
		{
			// Example: with a 2 s life span at 1.5 s, 1 - (0.5 / 1) = 0.5, so the spark is at half
			// its maximum size.
			float Percentage = 1 - ((m_CurrentLifePos - (m_fLifeSpan / 2)) / (m_fLifeSpan / 2));
			gO_Instance.transform.localScale = new Vector3(m_MaxSize * Percentage, m_MaxSize * Percentage, m_MaxSize * Percentage);
		}
		// First half of life- spark showing up
		else
		{
			float Percentage = m_CurrentLifePos / (m_fLifeSpan / 2);
			gO_Instance.transform.localScale = new Vector3(m_MaxSize * Percentage, m_MaxSize * Percentage, m_MaxSize * Percentage);
		}
		
	}
	
	/// <summary>
	/// Start does not reset these fields, so values set right after Instantiate are kept. A life
	/// span of zero or less destroys the spark on its first Update.
	/// </summary>
	public void BirthSpark(float a_LifeSpanInSec, float a_MaxScale, float a_ScrollSpeed)
	{
		m_fLifeSpan = a_LifeSpanInSec;
		m_MaxSize = a_MaxScale;
		m_fStrollSpeed = a_ScrollSpeed;
	}
}
