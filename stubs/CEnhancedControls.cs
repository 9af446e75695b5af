// Stand-ins for the runtime library's picture, label, text box, timer and menu
// (Dbasic.EnhancedControls) on Windows Forms.
namespace Dbasic.EnhancedControls
{
    using System.Drawing;
    using System.Windows.Forms;

    public class CEnhancedImage : PictureBox, IEnhancedControl
    {
        public string name = "";
        private b4p b4p;

        public CEnhancedImage(b4p b4p)
        {
            this.b4p = b4p;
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
            CEnhancedObject.AddEvents(b4p, this, name, "click");
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            b4p.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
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
        private b4p b4p;

        public CEnhancedTextBox(b4p b4p)
        {
            this.b4p = b4p;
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
            CEnhancedObject.AddEvents(b4p, this, name, "click");
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            b4p.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
        }
    }

    public class CEnhancedTimer : Timer, IEnhancedControl
    {
        public string name = "";
        private b4p b4p;

        public CEnhancedTimer(b4p b4p)
        {
            this.b4p = b4p;
        }

        public void AddEvents()
        {
            CEnhancedObject.AddEvents(b4p, this, name, "tick");
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            b4p.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
        }
    }

    public class CEnhancedMenu : MenuItem, IEnhancedControl
    {
        public string name = "";
        private b4p b4p;

        public CEnhancedMenu(b4p b4p)
        {
            this.b4p = b4p;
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
            CEnhancedObject.AddEvents(b4p, this, name, "click");
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            b4p.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
        }
    }
}
