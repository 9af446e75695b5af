// Stand-in for the runtime library's event plumbing (Dbasic.EnhancedControls): IEnhancedControl,
// CEnhancedObject and the joining of a control's events to the subs b4p registers in htSubs.
namespace Dbasic.EnhancedControls
{
    using System;
    using System.Collections;
    using System.Reflection;

    public interface IEnhancedControl
    {
        void AddRunTimeEvent(string eventName, string subName);
    }

    public class CEnhancedObject
    {
        public Hashtable htShemotAzamim = new Hashtable();
        private b4p b4p;

        public CEnhancedObject(b4p b4p)
        {
            this.b4p = b4p;
        }

        // Joins the .NET event eventName ("click", "tick", ...) of obj to the sub subName.
        public void AddRunTimeEvent(object obj, string name, string eventName, string subName)
        {
            EventInfo info = obj.GetType().GetEvent(eventName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            info.AddEventHandler(obj, new EventHandler(delegate(object s, EventArgs e) { Call(b4p, name, subName); }));
        }

        // Joins each event that has a sub "<name>_<event>"; an event with no sub raises nothing.
        internal static void AddEvents(b4p b4p, object obj, string name, params string[] eventNames)
        {
            foreach (string eventName in eventNames)
                if (b4p.htSubs.Contains(name + "_" + eventName)) b4p.CEnhancedObject.AddRunTimeEvent(obj, name, eventName, name + "_" + eventName);
        }

        internal static void Call(b4p b4p, string name, string subName)
        {
            b4p.sender = name;
            ((b4p.del0)b4p.htSubs[subName.ToLower()])();
        }
    }
}
