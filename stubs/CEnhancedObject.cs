// Stand-in for the runtime library's event plumbing (Dbasic.EnhancedControls): IEnhancedControl,
// CEnhancedObject and the table that joins a control's events to the subs b4p registers in htSubs.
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

        // Joins the .NET event eventName of any object to the sub subName.
        public void AddRunTimeEvent(object obj, string name, string eventName, string subName)
        {
            EventInfo info = obj.GetType().GetEvent(eventName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            info.AddEventHandler(obj, new EventHandler(delegate(object s, EventArgs e) { CEnhancedEvents.Call(b4p, name, subName); }));
        }
    }

    // The subs joined to one control's events: "<name>_<event>" by AddEvents, any other by
    // AddRunTimeEvent. Raising an event with no sub does nothing.
    internal class CEnhancedEvents
    {
        private b4p b4p;
        private Hashtable subs = new Hashtable();

        public CEnhancedEvents(b4p b4p)
        {
            this.b4p = b4p;
        }

        public void AddEvents(string name, params string[] eventNames)
        {
            foreach (string eventName in eventNames)
                if (b4p.htSubs.Contains(name + "_" + eventName)) subs[eventName] = name + "_" + eventName;
        }

        public void Add(string eventName, string subName)
        {
            subs[eventName.ToLower()] = subName;
        }

        public void Raise(string name, string eventName)
        {
            if (subs[eventName] != null) Call(b4p, name, (string)subs[eventName]);
        }

        public static void Call(b4p b4p, string name, string subName)
        {
            b4p.sender = name;
            ((b4p.del0)b4p.htSubs[subName.ToLower()])();
        }
    }
}
