// Stand-ins for the runtime library's picture, label, text box, timer and menu
// (Dbasic.EnhancedControls) on Windows Forms.
namespace Dbasic.EnhancedControls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class CEnhancedImage : PictureBox, IEnhancedControl
    {
        public string name = "";
        private CEnhancedEvents events;

        public CEnhancedImage(b4p b4p)
        {
            events = new CEnhancedEvents(b4p);
        }

        public string MyImageMode
        {
            set { SizeMode = value == "cStretchImage" ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.CenterImage; }
        }

        public Bitmap MyBitmap
        {
            set { Image = value; }
        }

        public void AddEvents()
        {
            events.AddEvents(name, "click");
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            events.Add(eventName, subName);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            events.Raise(name, "click");
        }
    }

    public class CEnhancedLabel : Label
    {
        public string name = "";

        public CEnhancedLabel(b4p b4p)
        {
        }
    }

    public class CEnhancedTextBox : TextBox, IEnhancedControl
    {
        public string name = "";
        private CEnhancedEvents events;

        public CEnhancedTextBox(b4p b4p)
        {
            events = new CEnhancedEvents(b4p);
        }

        public bool multiline
        {
            set
            {
                Multiline = value;
                ScrollBars = value ? ScrollBars.Vertical : ScrollBars.None;
            }
        }

        public void AddEvents()
        {
            events.AddEvents(name, "click");
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            events.Add(eventName, subName);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            events.Raise(name, "click");
        }
    }

    public class CEnhancedTimer : Timer, IEnhancedControl
    {
        public string name = "";
        private CEnhancedEvents events;

        public CEnhancedTimer(b4p b4p)
        {
            events = new CEnhancedEvents(b4p);
        }

        public void AddEvents()
        {
            events.AddEvents(name, "tick");
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            events.Add(eventName, subName);
        }

        protected override void OnTick(EventArgs e)
        {
            base.OnTick(e);
            events.Raise(name, "tick");
        }
    }

    public class CEnhancedMenu : MenuItem, IEnhancedControl
    {
        public string name = "";
        private b4p b4p;
        private CEnhancedEvents events;

        public CEnhancedMenu(b4p b4p)
        {
            this.b4p = b4p;
            events = new CEnhancedEvents(b4p);
        }

        // Puts the item in the form's main menu, made on first use; the client area keeps its size.
        public void AddToObject(string formName)
        {
            Form form = (Form)b4p.htControls[formName];
            Size size = form.ClientSize;
            if (form.Menu == null) form.Menu = new MainMenu();
            form.Menu.MenuItems.Add(this);
            form.ClientSize = size;
        }

        public void AddEvents()
        {
            events.AddEvents(name, "click");
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            events.Add(eventName, subName);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            events.Raise(name, "click");
        }
    }
}
