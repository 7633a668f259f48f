using UnityEngine;
namespace HoHEvent
{
    public enum eEventType
    {
        ETGeneralEvent,
        ETActorEvent,
    }
}
