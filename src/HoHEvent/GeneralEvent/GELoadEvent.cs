using UnityEngine;
namespace HoHEvent.GeneralEvent
{
    /// <summary>
    /// Asks the host's GameManager to load the event whose number the string holds; the host must
    /// carry a GameManager.
    /// </summary>
    public class GELoadEvent : GeneralEvent
    {
        private string m_Event;
        public GELoadEvent(string a_Event) 
        {
            m_Event = a_Event;
        }

        public override void RunEvent(GameObject a_Host)
        {
            a_Host.GetComponent<GameManager>().LoadEvent(int.Parse(m_Event));
        }

        public override eEventType getEventType()
        {
            return (eEventType.ETGeneralEvent);
        }
    }
}
