 /*
  * Holds the settings for one enemy spawn: when it appears, where it starts, how long it lives,
  * how it moves and which actor events go with it. One of the three InitializeEnemy overloads
  * fills the timing and motion fields, AddEvent appends events one at a time, and the getters read
  * everything back. The object does no timing or movement itself. Motion comes as three layers per
  * axis (speed, velocity and acceleration), matching the fields Bullet integrates.
  */
 using UnityEngine;
using System.Collections.Generic;

public class GenericEnemySpawnData {

    private float 	m_fSpawnTime;					//when this enemy enters the map
    private Vector2 m_v2StartPos = Vector2.zero;				//starting position of enemy
    /// <summary>
    /// Only the field initializer assigns this and no method here changes it, so getLifePoints
    /// always returns 1.
    /// </summary>
    private int		m_iLifePoints = 1;				//lifepoints the enemy have
    /// <summary>
    /// The five-argument overload sets this to 0 and the six-argument one to the caller's value;
    /// the nine-argument overload leaves it as it was.
    /// </summary>
    private int 	m_iSpawnTypeID;						//switch case int for path of enemy
    private float	m_fLifeSpan;					//lifespan of enemy
    private float 	m_fXSpeed;						//xspeed of enemy
    private float 	m_fYSpeed;						//yspeed of enemy
    /// <summary>
    /// Velocity and acceleration stay 0 unless the nine-argument InitializeEnemy overload supplies
    /// them.
    /// </summary>
    private float 	m_fXVel;						//xVelocity of enemy
    private float 	m_fYVel;						//yVelocity of enemy
    private float 	m_fXAccel;						//xAcceleration of enemy
    private float 	m_fYAccel;						//yAcceleration of enemy

    /// <summary>
    /// Events are held by reference in the order AddEvent received them; the list object is never
    /// replaced, only appended to.
    /// </summary>
    private List<HoHEvent.ActorEvent.ActorEvent> l_EventList = new List<HoHEvent.ActorEvent.ActorEvent>();





    //---------------------------------------------------------------------------------
    public GenericEnemySpawnData()
    {

    }
    //---------------------------------------------------------------------------------
    public void InitializeEnemy(float a_SpawnTime, Vector2 a_StartPos, float a_LifeSpan, float a_XSpeed, float a_YSpeed)
    {
        // This resets velocity, acceleration and the spawn type to 0, so reusing an object from an
        // earlier spawn clears its previous motion layers.
        m_v2StartPos 	= a_StartPos;
        m_fLifeSpan 	= a_LifeSpan;
        m_fXSpeed 		= a_XSpeed;
        m_fYSpeed 		= a_YSpeed;
        m_fSpawnTime 	= a_SpawnTime;
        m_fXVel			= 0f;
        m_fYVel			= 0f;
        m_fXAccel		= 0f;
        m_fYAccel		= 0f;
        m_iSpawnTypeID	= 0;
    }
    //---------------------------------------------------------------------------------
    public void InitializeEnemy(float a_SpawnTime, Vector2 a_StartPos, float a_LifeSpan, float a_XSpeed, float a_YSpeed, int a_SpawnTypeID )
    {
        // This is the same as the five-argument overload, except that the spawn type ID comes from
        // the caller.
        m_v2StartPos 	= a_StartPos;
        m_fLifeSpan 	= a_LifeSpan;
        m_fXSpeed 		= a_XSpeed;
        m_fYSpeed 		= a_YSpeed;
        m_fSpawnTime 	= a_SpawnTime;
        m_fXVel			= 0f;
        m_fYVel			= 0f;
        m_fXAccel		= 0f;
        m_fYAccel		= 0f;
        m_iSpawnTypeID	= a_SpawnTypeID;
    }
    //---------------------------------------------------------------------------------
    public void InitializeEnemy(float a_SpawnTime, Vector2 a_StartPos, float a_LifeSpan, float a_XSpeed, float a_YSpeed ,float a_XVelocity, float a_YVelocity, float a_XAccel, float a_YAccel)
    {
        // Sets all nine timing and motion values but does not touch m_iSpawnTypeID, which stays 0
        // on a new object or keeps whatever an earlier call stored.
        m_v2StartPos 	= a_StartPos;
        m_fLifeSpan 	= a_LifeSpan;
        m_fXSpeed 		= a_XSpeed;
        m_fYSpeed 		= a_YSpeed;
        m_fSpawnTime 	= a_SpawnTime;
        m_fXVel			= a_XVelocity;
        m_fYVel			= a_YVelocity;
        m_fXAccel		= a_XAccel;
        m_fYAccel		= a_YAccel;
    }
    //---------------------------------------------------------------------------------
    public void AddEvent(HoHEvent.ActorEvent.ActorEvent a_Event)
    {
        // Stores the given reference without copying it, so later changes to that event object
        // show up here; duplicates and null are appended as given.
        l_EventList.Add(a_Event);
    }
    //---------------------------------------------------------------------------------
    public List<HoHEvent.ActorEvent.ActorEvent> getList()
    {
        // Returns null instead of an empty list when no events were added, so callers must check
        // for null. Otherwise it returns the live list itself, not a copy, and changes made by the
        // caller affect this object.
        if( l_EventList.Count > 0 )
            return l_EventList;
        else
            return null;
    }
    //---------------------------------------------------------------------------------
    public float getSpawnTime()
    {
        return m_fSpawnTime;
    }
    
    //---------------------------------------------------------------------------------
    public float getLifeSpan()
    {
        return m_fLifeSpan;
    }

    //---------------------------------------------------------------------------------
    public Vector2 getStartPos()
    {
        return m_v2StartPos;
    }

    //---------------------------------------------------------------------------------
    public float getXSpeed()
    {
        return m_fXSpeed;
    }

    //---------------------------------------------------------------------------------
    public float getYSpeed()
    {
        return m_fYSpeed;
    }

    //---------------------------------------------------------------------------------
    public float getXVel()
    {
        return m_fXVel;
    }

    //---------------------------------------------------------------------------------
    public float getYVel()
    {
        return m_fYVel;
    }
    //---------------------------------------------------------------------------------
    public float getXAccel()
    {
        return m_fXAccel;
    }

    //---------------------------------------------------------------------------------
    public float getYAccel()
    {
        return m_fYAccel;
    }
    //---------------------------------------------------------------------------------
    public int getLifePoints()
    {
        return m_iLifePoints;
    }
    //---------------------------------------------------------------------------------
    public int getSpawnTypeID()
    {
        return m_iSpawnTypeID;
    }

}
