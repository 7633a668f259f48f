/*
 * A general event that keeps the message string given to its constructor and, when run, passes it
 * to the host GameManager's ChangeDialogue.
 */
using UnityEngine;

namespace HoHEvent.GeneralEvent
{
    public class GENewMessage : GeneralEvent
    {
        private string m_Message;
        public GENewMessage(string a_Dialogue)
        {
            m_Message = a_Dialogue;
        }

        public override void RunEvent(GameObject a_Host)
        {
            a_Host.GetComponent<GameManager>().ChangeDialogue(m_Message);
        }

        public override eEventType getEventType()
        {
            return (eEventType.ETGeneralEvent);
        }


        /// <summary>
        /// Overrides the base default of true with false.
        /// </summary>
        public override bool getContinueGenEventCheck()
        {
            return false;
        }
    }
}
