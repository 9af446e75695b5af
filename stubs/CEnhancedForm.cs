// Stand-in for the runtime library's form (Dbasic.EnhancedControls.CEnhancedForm) on Windows Forms:
// a 480 x 530 screen whose background is a picture that graphics and MyBitmap draw on.
namespace Dbasic.EnhancedControls
{
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;

    public class CEnhancedForm : Form, IEnhancedControl
    {
        public string name = "";
        public Graphics graphics;
        private b4p b4p;
        private Hashtable subs = new Hashtable();
        private Bitmap background = new Bitmap(480, 530);

        public CEnhancedForm(b4p b4p)
        {
            this.b4p = b4p;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = background.Size;
            graphics = Graphics.FromImage(background);
            BackgroundImage = background;
            BackgroundImageLayout = ImageLayout.None;
        }

        public Bitmap MyBitmap
        {
            set
            {
                if (value != null) graphics.DrawImage(value, 0, 0, background.Width, background.Height);
                Invalidate(true);
            }
        }

        public void AddEvents()
        {
            foreach (string eventName in new string[] { "show", "close" })
                if (b4p.htSubs.Contains(name + "_" + eventName)) AddRunTimeEvent(eventName, name + "_" + eventName);
        }

        public void AddRunTimeEvent(string eventName, string subName)
        {
            subs[eventName.ToLower()] = subName;
        }

        // Raises "<name>_show" every time, also when the form is already up.
        public void show()
        {
            if (b4p.mainForm == null) b4p.mainForm = this;
            b4p.shownForm = this;
            Visible = true;
            BringToFront();
            Activate();
            Raise("show");
        }

        public void close()
        {
            if (Visible) Close();
        }

        private void Raise(string eventName)
        {
            if (subs[eventName] != null) CEnhancedObject.Call(b4p, name, (string)subs[eventName]);
        }

        // Closing from the title bar or by close(): any form but the main one only hides and
        // raises its close sub; the main form raises it and ends the program. While quitFlag is
        // set the form closes and raises nothing.
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (b4p.quitFlag) return;
            if (this != b4p.mainForm)
            {
                e.Cancel = true;
                Hide();
                Raise("close");
                return;
            }
            Raise("close");
            b4p.CloseProgram();
        }
    }
}
