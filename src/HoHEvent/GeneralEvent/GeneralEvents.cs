using UnityEngine;
using System;

namespace HoHEvent.GeneralEvent {
	//Left Bust change event
	public class GEChangeLeftBust : GeneralEvent {
		//Store the name of the Bust Image
		private String m_BustImage;
	
		//Constructor stores information on the name of the bust image
		public GEChangeLeftBust (string a_BustImage) {
			m_BustImage = a_BustImage;
		}
		
		//Runs the event.  Interprets a_Host as the GameManager and updates the image
		override public void RunEvent (GameObject a_Host) {
			// a_Host must carry a GameManager. On any other object GetComponent returns null and
			// this call throws.
			a_Host.GetComponent<GameManager>().ChangeLeftBust(m_BustImage);	
		}
		
		/// <summary>
		/// All three classes here report ETGeneralEvent, and their RunEvent expects the GameManager
		/// as host rather than an enemy.
		/// </summary>
		override public eEventType getEventType() {
			return eEventType.ETGeneralEvent;
		}
	}
	
	//Right Bust change event
	public class GEChangeRightBust : GeneralEvent {
		//Store the name of the Bust Image
		private String m_BustImage;
	
		//Constructor stores information on the name of the bust image
		public GEChangeRightBust (string a_BustImage) {
			m_BustImage = a_BustImage;
		}
		
		//Runs the event.  Interprets a_Host as the GameManager and updates the image
		override public void RunEvent (GameObject a_Host) {
			a_Host.GetComponent<GameManager>().ChangeRightBust(m_BustImage);	
		}
		
		override public eEventType getEventType() {
			return eEventType.ETGeneralEvent;
		}
	}
	
	//Event to clear out all active enemy bullets, and play the appropriate sound
	public class GEClearAllBullets : GeneralEvent {
		//Constructor forces nothing to be preserved
		public GEClearAllBullets () {
		}
		
		//Runs the event.  Interprets a_Host as the GameManager and clears the bullets
		override public void RunEvent (GameObject a_Host) {
			// No state is kept, so the same instance can be run any number of times.
			a_Host.GetComponent<GameManager>().ClearAllBullets();	
		}
		
		override public eEventType getEventType() {
			return eEventType.ETGeneralEvent;
		}
	}
}
