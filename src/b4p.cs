/*
 * Runs a quiz game with a fifteen-rung prize ladder on Windows Forms. The constructor builds every
 * form, control, menu and timer, registers each handler by name, sets the start values of the game
 * and opens an intro screen that leads to the main menu. All game state is kept in string fields,
 * and the code parses those strings with one fixed culture whenever it does arithmetic. Each
 * handler catches its own exceptions and passes them to ShowError. One round runs from
 * _form2_show, which draws and shuffles a question, through an answer click and the suspense form
 * _napinani to the ladder form _milionar, whose _timer3 either opens the end screen _milionarkonec
 * or closes the ladder to load the next question. Countdown, lifelines and sound loops are timers
 * that each handler switches on or off, so a changed handler must leave them in the state the next
 * form expects.
 */
namespace Dbasic
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;
    using Dbasic.EnhancedControls;
    using Microsoft.WindowsCE.Forms;

    /// <summary>
    /// Holds the whole program as one instance. Main creates it, and Application.Run blocks inside
    /// the constructor, so the instance lives until the message loop ends. Forms, controls and
    /// handlers all share the fields below, which is why handlers can talk to each other only
    /// through these fields and the show and close events.
    /// </summary>
    public class b4p
    {
        /// <summary>
        /// Shared culture for every conversion between numbers and their text. Values such as "0.7"
        /// or "60" therefore parse and format the same way whatever the device's regional settings
        /// are. The false argument makes the culture ignore user overrides, so a changed decimal
        /// separator on the device cannot break the string switches in the handlers.
        /// </summary>
        public static System.Globalization.CultureInfo cul = new CultureInfo("en-US", false);

        /// <summary>
        /// ShowError closes this form when the user chooses not to continue. CloseProgram skips it
        /// when closing the other forms. If it is null, ShowError only sets quitFlag.
        /// </summary>
        public CEnhancedForm mainForm = null;
        /// <summary>
        /// The constructor passes this form to Application.Run after _app_start. While it is null,
        /// the constructor returns without starting a message loop. CloseProgram sets it back to
        /// null.
        /// </summary>
        public CEnhancedForm shownForm = null;
        public Color transColor = Color.Violet;
        public SolidBrush foreBrush = new SolidBrush(Color.Violet);
        /// <summary>
        /// Created first in the constructor with this instance. AddRuntimeEvent uses it for objects
        /// that do not implement IEnhancedControl, and CloseProgram clears its htShemotAzamim
        /// table.
        /// </summary>
        public CEnhancedObject CEnhancedObject = null;
        /// <summary>
        /// Set once the program is closing. From then on ShowError returns true at once without a
        /// message box, so errors raised by handlers during shutdown stay silent.
        /// </summary>
        public bool quitFlag = false;
        /// <summary>
        /// Maps each handler name, such as "_form2_show", to a del0 delegate bound to this
        /// instance. initialize fills it first of all. If a handler method is renamed, its key must
        /// be changed with it. Adding the same key twice makes Hashtable.Add throw, which the
        /// constructor would report as a load error.
        /// </summary>
        public System.Collections.Hashtable htSubs = new System.Collections.Hashtable();
        /// <summary>
        /// Every form, control, timer and menu is added here under its own name by initialize.
        /// ShowError scans it for running timers, and CloseProgram closes and disposes its entries.
        /// Keys must be unique, because Add throws on a duplicate.
        /// </summary>
        public System.Collections.Hashtable htControls = new System.Collections.Hashtable();
        public System.Text.ASCIIEncoding ae = new ASCIIEncoding();
        public string sender = "";
        /// <summary>
        /// Open readers and writers, each kept under a short key such as "con", "con1" or "cn1".
        /// Every user adds its stream, uses it, then closes it and removes the key. CloseProgram
        /// closes any stream still left. Adding a key that is still present throws.
        /// </summary>
        public System.Collections.Hashtable htStreams = new System.Collections.Hashtable();
        private string[] localVars = null;
        /// <summary>
        /// The one generator behind every random choice in the game. Random.Next(min, max) returns
        /// values from min up to max − 1, so rnd.Next(1, 5) gives 1 to 4 and rnd.Next(1, 10) gives
        /// 1 to 9. The switches in the handlers are written against these ranges.
        /// </summary>
        private Random rnd = new Random();
        /// <summary>
        /// The on-screen keyboard. _milionarkonec_show enables it only after a full run, so that
        /// the player can type a name for the score list.
        /// </summary>
        private InputPanel inputPanel = new InputPanel();
        /// <summary>
        /// Intro form. _app_start opens it, and its show handler starts the slideshow timer.
        /// </summary>
        private CEnhancedForm _intro = null;
        private CEnhancedImageButton _itext = null;
        /// <summary>
        /// Fires once per second while the intro runs. Each tick adds one to var_intro, and at
        /// count 22 the main menu opens.
        /// </summary>
        private CEnhancedTimer _introtimer = null;
        private CEnhancedImage _image1 = null;
        /// <summary>
        /// Suspense form shown between choosing an answer and seeing the result. It displays the
        /// chosen answer on _imagebutton30.
        /// </summary>
        private CEnhancedForm _napinani = null;
        /// <summary>
        /// One-shot timer for the suspense form. _napinani_show sets its interval from var_ncas,
        /// its tick closes _napinani, and _napinani_close disables it again.
        /// </summary>
        private CEnhancedTimer _timer4 = null;
        private CEnhancedImageButton _imagebutton30 = null;
        /// <summary>
        /// End screen. It shows the prize, the score list and, after a full run, the name entry. It
        /// also doubles as the score viewer from the menu.
        /// </summary>
        private CEnhancedForm _milionarkonec = null;
        private CEnhancedTimer _milionarkonectimer = null;
        private CEnhancedImageButton _imagebutton34 = null;
        private CEnhancedImageButton _imagebutton33 = null;
        private CEnhancedTextBox _textbox2 = null;
        private CEnhancedImageButton _imagebutton32 = null;
        private CEnhancedTextBox _textbox1 = null;
        private CEnhancedImageButton _imagebutton31 = null;
        private CEnhancedImageButton _imagebutton29 = null;
        private CEnhancedForm _form7 = null;
        private CEnhancedLabel _label2 = null;
        private CEnhancedImage _image2 = null;
        private CEnhancedForm _form1 = null;
        private CEnhancedImageButton _imagebutton39 = null;
        /// <summary>
        /// Repeats the menu tune every 29 s while the menu is up. Starting a question and opening
        /// the ladder both stop it.
        /// </summary>
        private CEnhancedTimer _zvukmenu = null;
        private CEnhancedImageButton _imagebutton6 = null;
        /// <summary>
        /// Menu animation timer: every 100 ms it recolours the menu captions and updates the clock
        /// line.
        /// </summary>
        private CEnhancedTimer _timer1 = null;
        private CEnhancedImageButton _imagebutton5 = null;
        private CEnhancedImageButton _imagebutton4 = null;
        private CEnhancedImageButton _imagebutton3 = null;
        private CEnhancedImageButton _imagebutton1 = null;
        private CEnhancedMenu _mnukonec = null;
        private CEnhancedMenu _mnuabout = null;
        /// <summary>
        /// Prize ladder form shown after each answer, with the rung buttons _imagebutton14 to
        /// _imagebutton28 and the result text on _imagebutton13.
        /// </summary>
        private CEnhancedForm _milionar = null;
        private CEnhancedImageButton _imagebutton28 = null;
        private CEnhancedImageButton _imagebutton27 = null;
        private CEnhancedImageButton _imagebutton26 = null;
        private CEnhancedImageButton _imagebutton25 = null;
        private CEnhancedImageButton _imagebutton24 = null;
        private CEnhancedImageButton _imagebutton23 = null;
        private CEnhancedImageButton _imagebutton22 = null;
        private CEnhancedImageButton _imagebutton21 = null;
        private CEnhancedImageButton _imagebutton20 = null;
        private CEnhancedImageButton _imagebutton19 = null;
        private CEnhancedImageButton _imagebutton18 = null;
        private CEnhancedImageButton _imagebutton17 = null;
        private CEnhancedImageButton _imagebutton16 = null;
        private CEnhancedImageButton _imagebutton15 = null;
        private CEnhancedImageButton _imagebutton14 = null;
        /// <summary>
        /// Controls how long the ladder stays up. _milionar_show sets it to var_delay × 5000 ms.
        /// Its tick either opens the end screen or closes the ladder to go on.
        /// </summary>
        private CEnhancedTimer _timer3 = null;
        private CEnhancedImageButton _imagebutton13 = null;
        /// <summary>
        /// Question form, holding the question label, the four answer buttons, the three lifeline
        /// buttons and the countdown display _imagebutton12.
        /// </summary>
        private CEnhancedForm _form2 = null;
        private CEnhancedImageButton _napovedapublikum = null;
        /// <summary>
        /// One-shot end of the telephone lifeline. The click handler sets it to a random 8 to 14 s.
        /// </summary>
        private CEnhancedTimer _teltimer = null;
        /// <summary>
        /// Flicker timer for the telephone lifeline. Every 100 ms its tick hides one answer button
        /// at random.
        /// </summary>
        private CEnhancedTimer _teleftimer = null;
        private CEnhancedImageButton _napovedatelefon = null;
        private CEnhancedImageButton _napoveda1 = null;
        /// <summary>
        /// Repeats the question theme named by var_zvuks. Its gap is set per level by
        /// _zvuktimer_tick.
        /// </summary>
        private CEnhancedTimer _zvukrep = null;
        /// <summary>
        /// Starts the question theme 3 s after a question appears. Its tick hands the theme over to
        /// _zvukrep and disables itself.
        /// </summary>
        private CEnhancedTimer _zvuktimer = null;
        private CEnhancedImageButton _imagebutton12 = null;
        /// <summary>
        /// Answer countdown. It ticks once a second, lowering var_cas, and at zero it opens the end
        /// screen.
        /// </summary>
        private CEnhancedTimer _timer2 = null;
        private CEnhancedImageButton _imagebutton11 = null;
        private CEnhancedImageButton _imagebutton10 = null;
        private CEnhancedImageButton _imagebutton9 = null;
        private CEnhancedImageButton _imagebutton8 = null;
        private CEnhancedLabel _label1 = null;
        /// <summary>
        /// Handler signatures sorted by number of arguments. Every handler in this class takes no
        /// arguments, is registered as del0 and returns "" on every path, including after an error.
        /// </summary>
        public delegate String del0();
        public delegate String del1(String a);
        public delegate String del2(String a, String b);
        public delegate String del3(String a, String b, String c);
        public CaseInsensitiveComparer caseNotCompare;
        public Comparer caseCompare;
        public CCompareNumbers numbersCompare;
        private Other Other = null;
        /// <summary>
        /// Format strings set in the constructor: month/day/year and 24-hour hour:minute. They are
        /// used for the menu clock and for the stamp written with each saved score.
        /// </summary>
        public string dateFormat;
        public string timeFormat;
        /// <summary>
        /// Directory of the running assembly, with the URI scheme removed by the constructor. Every
        /// sound, picture, question and score file name is joined to it with Path.Combine.
        /// </summary>
        public string b4pdir;
        private string[] var_args;
        /// <summary>
        /// Holds "true" or "false" as text. It starts as "true", and the constructor's desktop
        /// check can set it to "false".
        /// </summary>
        private string cPPC;

        /// <summary>
        /// Entry point. All work happens in the constructor, which keeps running inside
        /// Application.Run until the shown form closes, so Main returns only when the program ends.
        /// </summary>
        [MTAThread]
        static void Main(string[] args)
        {
            new b4p(args);
        }

        /// <summary>
        /// Attaches handler subName to event eventName of the object stored under name. Controls
        /// that implement IEnhancedControl attach it themselves. Any other object, including a null
        /// from an unknown name, goes to CEnhancedObject together with its name.
        /// </summary>
        private void AddRuntimeEvent(string name, string eventName, string subName)
        {
            if (htControls[name] is IEnhancedControl)
                ((IEnhancedControl)htControls[name]).AddRunTimeEvent(eventName, subName);
            else
                CEnhancedObject.AddRunTimeEvent(htControls[name], name, eventName, subName);
        }

        /// <summary>
        /// An object holding a string[17], created in _globals. Slot i records the question number
        /// drawn at var_pozice i, so that _form2_show can avoid repeating questions within a game.
        /// _form1_show resets all seventeen slots to "0", and every use casts the object back to
        /// string[].
        /// </summary>
        private object var_byla = null;
        /// <summary>
        /// Used in three roles. It is the loop counter in _form1_show, then the counter of the
        /// repeat check in _form2_show, and finally it holds the text of answer b once the question
        /// record is read. The repeat check must therefore finish before any record is read, or the
        /// counter would be overwritten.
        /// </summary>
        private string var_b = "";
        /// <summary>
        /// Upper bound for the question draw from stredni.ami, used when var_pozice is 5 to 10.
        /// rnd.Next excludes this bound, so "267" allows numbers 1 to 266.
        /// </summary>
        private string var_stredni = "";
        /// <summary>
        /// Answer line a of the current record as read from the file. _form2_show places it on one
        /// of the four buttons according to the shuffle.
        /// </summary>
        private string var_a = "";
        /// <summary>
        /// Answer line c of the current record, placed on a button by the shuffle in _form2_show.
        /// </summary>
        private string var_c = "";
        private string var_pocet = "";
        /// <summary>
        /// Multiplier for how long the ladder stays up. _milionar_show sets _timer3 to var_delay ×
        /// 5000 ms, so "1" gives 5 seconds.
        /// </summary>
        private string var_delay = "";
        /// <summary>
        /// Suspense wait in seconds. _napinani_show picks it from var_pozice and multiplies it by
        /// 1000 for _timer4, so "7" gives 7000 ms.
        /// </summary>
        private string var_ncas = "";
        /// <summary>
        /// Intro tick counter. It is raised by one each second, and the counts matched in
        /// _introtimer_tick change the picture or caption.
        /// </summary>
        private string var_intro = "";
        private string var_coldstart = "";
        /// <summary>
        /// Seconds between repeats of the question theme. _zvuktimer_tick sets it per level band
        /// and turns it into _zvukrep's interval.
        /// </summary>
        private string var_zvukdelay = "";
        /// <summary>
        /// First line of each seven-line question record. It is read with the rest of the record
        /// and kept unchanged.
        /// </summary>
        private string var_cislo = "";
        /// <summary>
        /// Answer line d of the current record, placed on a button by the shuffle in _form2_show.
        /// </summary>
        private string var_d = "";
        /// <summary>
        /// Audience lifeline flag: "0" while the lifeline is unused in this game, "1" once it is
        /// used. _form2_show hides the button for "1", and _imagebutton1_click resets the flag for
        /// a new game.
        /// </summary>
        private string var_napovedapub = "";
        /// <summary>
        /// File name that _zvukrep_tick replays. It is empty until _zvuktimer_tick first runs for a
        /// question.
        /// </summary>
        private string var_zvuks = "";
        /// <summary>
        /// Upper bound for the question draw from tezke.ami, used when var_pozice is 11 to 15. With
        /// "147" the draw gives 1 to 146.
        /// </summary>
        private string var_tezke = "";
        /// <summary>
        /// Text of the chosen answer. The answer click copies it here, and _napinani_show shows it
        /// on _imagebutton30.
        /// </summary>
        private string var_napinani = "";
        /// <summary>
        /// Telephone lifeline flag, used the same way as var_napovedapub: "0" unused, "1" used.
        /// </summary>
        private string var_napovedatel = "";
        /// <summary>
        /// Upper bound for the question draw from lehke.ami, used when var_pozice is 0 to 4. With
        /// "179" the draw gives 1 to 178.
        /// </summary>
        private string var_lehke = "";
        /// <summary>
        /// Number of right answers in the current game, kept as text from "0" to "15". It selects
        /// the level band, the suspense music and wait, the highlighted rung and the final prize.
        /// Handlers switch on its exact text, so it must stay a plain integer string such as "7";
        /// "7.0" would match no case.
        /// </summary>
        private string var_pozice = "";
        /// <summary>
        /// "1" when the chosen answer matches var_spravne and "0" otherwise. Each answer click sets
        /// it. _milionar_show and _timer3_tick read it, and _milionar_close and _form2_show clear
        /// it again.
        /// </summary>
        private string var_vyhra = "";
        /// <summary>
        /// Name written to the score file: the text of _textbox2, at most 15 characters, or a fixed
        /// fallback when the box is empty.
        /// </summary>
        private string var_name = "";
        /// <summary>
        /// Prize text of the rung just reached. _milionar_show sets it and quotes it in the
        /// right-answer message.
        /// </summary>
        private string var_kc = "";
        /// <summary>
        /// Letter of the right answer. The file's last record line gives it for the file's own
        /// order of answers. After shuffling, _form2_show rewrites it so that "a" to "d" name
        /// _imagebutton8 to _imagebutton11, and the click handlers and lifelines compare against
        /// that button letter.
        /// </summary>
        private string var_spravne = "";
        /// <summary>
        /// 50:50 lifeline flag, used the same way as var_napovedapub: "0" unused, "1" used in this
        /// game.
        /// </summary>
        private string var_napoveda = "";
        private string var_s = "";
        /// <summary>
        /// Seconds left to answer. It is set to "60" for each question, lowered by _timer2_tick and
        /// shown on _imagebutton12.
        /// </summary>
        private string var_cas = "";
        /// <summary>
        /// Question text from the record. Its length picks the font size, and a "?" is appended
        /// when it is shown.
        /// </summary>
        private string var_otazka = "";
        /// <summary>
        /// Suspense music file chosen by _napinani_show. It is left empty for var_pozice 0 to 4, so
        /// no music plays there.
        /// </summary>
        private string var_nhudba = "";
        /// <summary>
        /// Builds the program and runs it. An exception thrown during setup, or one that escapes
        /// the message loop, is shown as a load error, after which the constructor returns and Main
        /// ends.
        /// </summary>
        public b4p(string[] args) 
        {
            try 
            {
                var_args = args;
                // CEnhancedObject and Other must exist before initialize runs, because the control
                // setup calls Other.GetBitmapFromString and every control receives this instance.
                CEnhancedObject = new CEnhancedObject(this);
                Other = new Other(this);
                dateFormat = "MM/dd/yyyy";
                timeFormat = "HH:mm";
                b4pdir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
                cPPC = "true";
                // CodeBase starts with "file:\" on the desktop; stripping 6 characters leaves a
                // plain directory path, and then cPPC is "false" unless the platform is WinCE.
                // Under mono it starts with "file:/"; stripping 5 leaves the absolute path.
                if (b4pdir.StartsWith("file:\\"))
                {
                    b4pdir = b4pdir.Remove(0, 6);
                    if (System.Environment.OSVersion.Platform != PlatformID.WinCE) cPPC = "false";
                }
                else if (b4pdir.StartsWith("file:/")) b4pdir = b4pdir.Remove(0, 5);
                // The order of these calls matters. initialize builds the controls and the handler
                // table. _globals creates var_byla, which _form1_show indexes. Only then does
                // _app_start open the intro, whose timer later opens the menu.
                initialize();
                _globals();
                _app_start();
                // Blocks here while the message loop runs; from this point everything happens
                // inside event handlers.
                if (shownForm != null) System.Windows.Forms.Application.Run(shownForm);
            } 
            catch (System.Exception ex) 
            {
                // Only the exception text is shown. Nothing is retried, and Main returns after the
                // box is dismissed.
                System.Windows.Forms.MessageBox.Show("Error loading program.\n" + ex.Message, "Basic4ppc", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Compares two values kept as text and treats "" and "0" as equal, because an unset
        /// numeric field is empty. Example: CompareEqual("", "0") and CompareEqual("0", "") are
        /// both true. CompareEqual("a", "A") is false, because string equality is ordinal and
        /// case-sensitive.
        /// </summary>
        public bool CompareEqual(string rSide, string lSide)
        {
            if (lSide == "" && rSide == "0" || lSide == "0" && rSide == "") return true;
            return lSide == rSide;
        }

        /// <summary>
        /// Reports an exception caught in handler subName and asks whether to continue. It returns
        /// true when the program is quitting. While the message box is open, every enabled
        /// System.Windows.Forms.Timer in htControls is paused, so ticks cannot raise more errors
        /// behind the dialog.
        /// </summary>
        public bool ShowError(System.Exception ex, string subName)
        {
            // Resets any wait cursor so that the message box can be used.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            if (quitFlag) return true;
            ArrayList list = new ArrayList();
            foreach (DictionaryEntry entry in htControls)
            {
                object o = entry.Value;
                // Only timers that are running are collected, so a timer that was already off
                // stays off afterwards.
                if (o is System.Windows.Forms.Timer && ((System.Windows.Forms.Timer)o).Enabled)
                {
                    ((System.Windows.Forms.Timer)o).Enabled = false;
                    list.Add(o);
                }
            }
            if (MessageBox.Show("An error occurred on sub " + subName + ".\r\n\r\n" + ex.Message + "\r\nContinue?",
                "Basic4ppc", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) ==
                DialogResult.No)
            {
                // The flag is set before mainForm closes, so errors raised by handlers during the
                // close return at once instead of opening another box.
                quitFlag = true;
                if (mainForm != null) mainForm.Close();
                return true;
            }
            // On Yes, only the timers paused above are restarted, which puts the timer state back
            // to what it was before the error.
            foreach (System.Windows.Forms.Timer t in list)
                t.Enabled = true;
            return false;
        }

        /// <summary>
        /// Tears everything down in a fixed order. It first sets quitFlag so ShowError stays
        /// silent, then closes the open streams, then closes every form other than mainForm, stops
        /// every timer and disposes each IDisposable entry. Failures in Dispose are ignored so that
        /// one control cannot stop the rest. Both tables are cleared at the end, so lookups by name
        /// find nothing afterwards.
        /// </summary>
        public void CloseProgram()
        {
            quitFlag = true;
            shownForm = null;
            if (CEnhancedObject.htShemotAzamim != null) CEnhancedObject.htShemotAzamim.Clear();
            // Every entry must implement IStream. Closing the streams before clearing the table
            // releases the files held by the readers and writers.
            foreach (DictionaryEntry entry in htStreams)
            {
                ((IStream)entry.Value).Close();
            }
            htStreams.Clear();
            foreach (DictionaryEntry entry in htControls)
            {
                object o = entry.Value;
                // A form is closed and a timer is disabled, and both then fall through to the
                // Dispose step below.
                if (o is CEnhancedForm && o != mainForm)
                    ((CEnhancedForm)o).Close();
                else if (o is System.Windows.Forms.Timer)
                {
                    ((System.Windows.Forms.Timer)o).Enabled = false;
                }
                try
                {
                    if (o != null && o is IDisposable)
                        ((IDisposable)o).Dispose();
                }
                catch { }
            }
            htControls.Clear();
            System.GC.Collect();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }


        /// <summary>
        /// Sets every game variable to its start value. The question-file bounds live here, so a
        /// question file that grows or shrinks needs its number changed here too. Errors go to
        /// ShowError like in any handler.
        /// </summary>
        private string _globals()
        {
            try
            {
                // Exclusive upper bounds for the question draw from lehke.ami, stredni.ami and
                // tezke.ami, in that order.
                var_lehke = "179";
                var_stredni = "267";
                var_tezke = "147";
                var_pozice = "0";
                var_cislo = "";
                var_otazka = "";
                var_a = "";
                var_b = "";
                var_c = "";
                var_d = "";
                var_spravne = "";
                var_pocet = "0";
                var_cas = "0";
                var_delay = "1";
                var_vyhra = "0";
                var_kc = "0";
                var_napinani = "";
                var_ncas = "0";
                var_s = "0";
                var_zvukdelay = "0";
                var_zvuks = "";
                var_nhudba = "";
                var_name = "";
                var_napoveda = "0";
                var_napovedatel = "0";
                var_napovedapub = "0";
                var_intro = "0";
                var_coldstart = "0";
                // Seventeen slots, indexed 0 to 16, which _form1_show fills and _form2_show reads
                // up to var_pozice.
                var_byla = new string[17];
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_globals");
                return "";
            }
        }

        /// <summary>
        /// Opens the about form. Its show handler fills in the picture and caption, and its close
        /// handler restarts the menu timers.
        /// </summary>
        private string _mnuabout_click()
        {
            try
            {
                _form7.show();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_mnuabout_click");
                return "";
            }
        }

        /// <summary>
        /// Closing the end screen triggers _milionarkonec_close, which stops the title flashing and
        /// returns to the menu.
        /// </summary>
        private string _imagebutton31_click()
        {
            try
            {
                _milionarkonec.close();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_imagebutton31_click");
                return "";
            }
        }

        /// <summary>
        /// Answer button d. It records whether d is the right button, copies the button's text for
        /// the suspense screen and opens that screen. The handlers for buttons 8, 9 and 10 do the
        /// same for a, b and c.
        /// </summary>
        private string _imagebutton11_click()
        {
            try
            {
                var_vyhra = "0";
                if (CompareEqual(var_spravne, "d"))
                {
                    var_vyhra = "1";
                }
                var_napinani = _imagebutton11.Text;
                _napinani.show();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_imagebutton11_click");
                return "";
            }
        }

        /// <summary>
        /// Leaving the about screen restarts the menu's clock timer and its tune loop.
        /// </summary>
        private string _form7_close()
        {
            try
            {
                Other.Sound(Path.Combine(b4pdir, ""));
                // Flags in this class are set by parsing lower-case "true" or "false" with
                // Boolean.Parse, which gives a plain bool.
                _timer1.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _zvukmenu.Enabled = System.Boolean.Parse("true".ToLower(cul));
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_form7_close");
                return "";
            }
        }

        /// <summary>
        /// 50:50 lifeline. It pauses the countdown and both sound loops, then blanks and disables
        /// two wrong answers, leaving the right one and one wrong one. Which pair goes depends on a
        /// draw from rnd.Next(1, 10), which gives 1 to 9. Example: a draw of 5 with var_spravne "b"
        /// clears _imagebutton8 and _imagebutton10, so the answers on b and d stay.
        /// </summary>
        private string _napoveda1_click()
        {
            string choice = "";
            try
            {
                _zvukrep.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _zvuktimer.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _timer2.Enabled = System.Boolean.Parse("false".ToLower(cul));
                Other.Sound(Path.Combine(b4pdir, "5050.wav"));
                // Draws 1–3, 4–6 and 7–9 each select a fixed pair of wrong buttons for every
                // right-answer letter.
                choice = rnd.Next(1, 10).ToString(cul);
                switch (choice)
                {
                    case "1":
                    case "2":
                    case "3":
                    {
                        switch (var_spravne)
                        {
                            case "a":
                            {
                                _imagebutton9.Text = "";
                                _imagebutton10.Text = "";
                                _imagebutton9.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                _imagebutton10.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                break;
                            }
                            case "b":
                            {
                                _imagebutton8.Text = "";
                                _imagebutton11.Text = "";
                                _imagebutton8.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                _imagebutton11.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                break;
                            }
                            case "c":
                            {
                                _imagebutton8.Text = "";
                                _imagebutton9.Text = "";
                                _imagebutton8.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                _imagebutton9.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                break;
                            }
                            case "d":
                            {
                                _imagebutton9.Text = "";
                                _imagebutton10.Text = "";
                                _imagebutton9.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                _imagebutton10.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                break;
                            }
                        }

                        break;
                    }

                    case "4":
                    case "5":
                    case "6":
                    {
                        switch (var_spravne)
                        {
                            case "a":
                            {
                                _imagebutton10.Text = "";
                                _imagebutton11.Text = "";
                                _imagebutton10.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                _imagebutton11.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                break;
                            }
                            case "b":
                            {
                                _imagebutton8.Text = "";
                                _imagebutton10.Text = "";
                                _imagebutton8.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                _imagebutton10.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                break;
                            }
                            case "c":
                            {
                                _imagebutton8.Text = "";
                                _imagebutton11.Text = "";
                                _imagebutton8.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                _imagebutton11.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                break;
                            }
                            case "d":
                            {
                                _imagebutton8.Text = "";
                                _imagebutton9.Text = "";
                                _imagebutton8.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                _imagebutton9.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                break;
                            }
                        }

                        break;
                    }

                    case "7":
                    case "8":
                    case "9":
                    case "10":
                    {
                        switch (var_spravne)
                        {
                            case "a":
                            {
                                _imagebutton9.Text = "";
                                _imagebutton10.Text = "";
                                _imagebutton9.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                _imagebutton10.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                break;
                            }
                            case "b":
                            {
                                _imagebutton10.Text = "";
                                _imagebutton11.Text = "";
                                _imagebutton10.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                _imagebutton11.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                break;
                            }
                            case "c":
                            {
                                _imagebutton9.Text = "";
                                _imagebutton11.Text = "";
                                _imagebutton9.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                _imagebutton11.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                break;
                            }
                            case "d":
                            {
                                _imagebutton8.Text = "";
                                _imagebutton10.Text = "";
                                _imagebutton8.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                _imagebutton10.Enabled = System.Boolean.Parse("false".ToLower(cul));
                                break;
                            }
                        }

                        break;
                    }
                }

                // The flag and the hidden button keep the lifeline used for the rest of the game.
                // The timers restart with var_cas unchanged, so the countdown carries on from
                // where it was paused.
                var_napoveda = "1";
                _napoveda1.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _napoveda1.Visible = System.Boolean.Parse("false".ToLower(cul));
                _zvukrep.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _zvuktimer.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _timer2.Enabled = System.Boolean.Parse("true".ToLower(cul));
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_napoveda1_click");
                return "";
            }
        }

        /// <summary>
        /// Starts a new game. It stops the menu animation and resets the level, the prize and all
        /// three lifeline flags, then opens the question form. That form's show handler draws the
        /// first question for var_pozice "0".
        /// </summary>
        private string _imagebutton1_click()
        {
            try
            {
                _timer1.Enabled = System.Boolean.Parse("false".ToLower(cul));
                var_pozice = "0";
                var_vyhra = "0";
                var_kc = "0";
                var_napoveda = "0";
                var_napovedatel = "0";
                var_napovedapub = "0";
                // The lifeline buttons are made visible and enabled here as well as in
                // _form2_show.
                _napovedapublikum.Visible = System.Boolean.Parse("true".ToLower(cul));
                _napovedapublikum.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _napovedatelefon.Visible = System.Boolean.Parse("true".ToLower(cul));
                _napovedatelefon.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _napoveda1.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _napoveda1.Visible = System.Boolean.Parse("true".ToLower(cul));
                _napovedatelefon.Visible = System.Boolean.Parse("true".ToLower(cul));
                _napovedatelefon.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _form2.show();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_imagebutton1_click");
                return "";
            }
        }

        /// <summary>
        /// Ends the telephone lifeline once the random wait runs out. It plays the closing sound,
        /// stops the flicker, makes all four answers visible and greys three of them, so that one
        /// button stays white as the suggestion. For draws 1–6 the white button holds the right
        /// answer. For 7–9 it is a fixed wrong one; for example, var_spravne "a" leaves
        /// _imagebutton9 white.
        /// </summary>
        private string _teltimer_tick()
        {
            string choice = "";
            try
            {
                this.Other.Sound(System.IO.Path.Combine(b4pdir, "telend.wav"));
                // Stops the flicker and resumes the countdown and both sound loops that
                // _napovedatelefon_click paused.
                _teleftimer.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _zvukrep.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _zvuktimer.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _timer2.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _imagebutton8.Visible = System.Boolean.Parse("true".ToLower(cul));
                _imagebutton9.Visible = System.Boolean.Parse("true".ToLower(cul));
                _imagebutton10.Visible = System.Boolean.Parse("true".ToLower(cul));
                _imagebutton11.Visible = System.Boolean.Parse("true".ToLower(cul));
                // rnd.Next(1, 10) gives 1 to 9, so the suggestion is the right answer in six of
                // the nine possible draws.
                choice = rnd.Next(1, 10).ToString(cul);
                switch (choice)
                {
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    case "5":
                    case "6":
                    {
                        switch (var_spravne)
                        {
                            case "a":
                            {
                                _imagebutton9.ForeColor = Color.FromArgb(100, 100, 100);
                                _imagebutton10.ForeColor = Color.FromArgb(100, 100, 100);
                                _imagebutton11.ForeColor = Color.FromArgb(100, 100, 100);
                                break;
                            }
                            case "b":
                            {
                                _imagebutton8.ForeColor = Color.FromArgb(100, 100, 100);
                                _imagebutton10.ForeColor = Color.FromArgb(100, 100, 100);
                                _imagebutton11.ForeColor = Color.FromArgb(100, 100, 100);
                                break;
                            }
                            case "c":
                            {
                                _imagebutton8.ForeColor = Color.FromArgb(100, 100, 100);
                                _imagebutton9.ForeColor = Color.FromArgb(100, 100, 100);
                                _imagebutton11.ForeColor = Color.FromArgb(100, 100, 100);
                                break;
                            }
                            case "d":
                            {
                                _imagebutton8.ForeColor = Color.FromArgb(100, 100, 100);
                                _imagebutton9.ForeColor = Color.FromArgb(100, 100, 100);
                                _imagebutton10.ForeColor = Color.FromArgb(100, 100, 100);
                                break;
                            }
                        }

                        break;
                    }

                    case "7":
                    case "8":
                    case "9":
                    case "10":
                    {
                        switch (var_spravne)
                        {
                            case "a":
                            {
                                _imagebutton8.ForeColor = Color.FromArgb(100, 100, 100);
                                _imagebutton10.ForeColor = Color.FromArgb(100, 100, 100);
                                _imagebutton11.ForeColor = Color.FromArgb(100, 100, 100);
                                break;
                            }
                            case "b":
                            {
                                _imagebutton9.ForeColor = Color.FromArgb(100, 100, 100);
                                _imagebutton8.ForeColor = Color.FromArgb(100, 100, 100);
                                _imagebutton11.ForeColor = Color.FromArgb(100, 100, 100);
                                break;
                            }
                            case "c":
                            {
                                _imagebutton9.ForeColor = Color.FromArgb(100, 100, 100);
                                _imagebutton10.ForeColor = Color.FromArgb(100, 100, 100);
                                _imagebutton11.ForeColor = Color.FromArgb(100, 100, 100);
                                break;
                            }
                            case "d":
                            {
                                _imagebutton9.ForeColor = Color.FromArgb(100, 100, 100);
                                _imagebutton8.ForeColor = Color.FromArgb(100, 100, 100);
                                _imagebutton11.ForeColor = Color.FromArgb(100, 100, 100);
                                break;
                            }
                        }

                        break;
                    }
                }

                // Both telephone timers stop here, so this tick runs once per use. The grey
                // colours last until _form2_show resets all four buttons to white.
                _teleftimer.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _teltimer.Enabled = System.Boolean.Parse("false".ToLower(cul));
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_teltimer_tick");
                return "";
            }
        }

        /// <summary>
        /// Answer button c, handled the same way as _imagebutton11_click.
        /// </summary>
        private string _imagebutton10_click()
        {
            try
            {
                var_vyhra = "0";
                if (CompareEqual(var_spravne, "c"))
                {
                    var_vyhra = "1";
                }
                var_napinani = _imagebutton10.Text;
                _napinani.show();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_imagebutton10_click");
                return "";
            }
        }

        /// <summary>
        /// Exit from the menu. It stops the colour timer before closing the menu form, whose close
        /// handler stops the tune and closes the intro and about forms.
        /// </summary>
        private string _imagebutton4_click()
        {
            try
            {
                _timer1.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _form1.close();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_imagebutton4_click");
                return "";
            }
        }

        /// <summary>
        /// Suspense screen between an answer and the result. It stops the countdown and sound
        /// loops, shows the chosen answer, and picks the wait and the music from var_pozice.
        /// _timer4 then fires once after var_ncas seconds and closes the form. Example: at
        /// var_pozice "12" the wait comes from rnd.Next(9, 14), so 9 to 13 s; a draw of 11 gives an
        /// interval of 11000 ms.
        /// </summary>
        private string _napinani_show()
        {
            try
            {
                _zvukrep.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _zvuktimer.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _timer2.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _imagebutton30.Text = var_napinani;
                switch (var_pozice)
                {
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    {
                        // The first five levels wait one second with no music.
                        var_ncas = "1";
                        var_nhudba = "";
                        break;
                    }

                    case "5":
                    case "6":
                    case "7":
                    case "8":
                    case "9":
                    {
                        // For var_pozice 5 to 9 the wait comes from rnd.Next(4, 8), so 4 to 7
                        // seconds with napinani.wav. Higher bands wait longer, up to a fixed 19 s
                        // at "15".
                        var_ncas = rnd.Next(4, 8).ToString(cul);
                        var_nhudba = "napinani.wav";
                        break;
                    }

                    case "10":
                    case "11":
                    {
                        var_ncas = rnd.Next(5, 9).ToString(cul);
                        var_nhudba = "napinani2.wav";
                        break;
                    }

                    case "12":
                    case "13":
                    {
                        var_ncas = rnd.Next(9, 14).ToString(cul);
                        var_nhudba = "napinani2.wav";
                        break;
                    }

                    case "14":
                    {
                        var_ncas = rnd.Next(12, 17).ToString(cul);
                        var_nhudba = "napinani2.wav";
                        break;
                    }

                    case "15":
                    {
                        var_ncas = "19";
                        var_nhudba = "napinani2.wav";
                        break;
                    }
                }

                // An empty var_nhudba skips the sound; because of CompareEqual, a value of "0"
                // would count as empty too.
                if (!CompareEqual(var_nhudba, ""))
                {
                    Other.Sound(Path.Combine(b4pdir, var_nhudba));
                }

                // An empty var_ncas counts as 0 here. Otherwise whole seconds become milliseconds,
                // so "19" gives 19000.
                _timer4.Interval = (int)((var_ncas == "" ? 0 : System.Double.Parse(var_ncas, cul)) * 1000);
                _timer4.Enabled = System.Boolean.Parse("true".ToLower(cul));
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_napinani_show");
                return "";
            }
        }

        /// <summary>
        /// Drives the intro slideshow. Each one-second tick adds one to var_intro, and the counts
        /// matched below swap the picture or the caption. Counts that are not listed leave the
        /// screen as it is. At count 22 the main menu form opens.
        /// </summary>
        private string _introtimer_tick()
        {
            try
            {
                // The counter is converted to double, raised by one and formatted back with cul,
                // which gives "1", "2" and so on without decimals — the exact text the string
                // cases below expect.
                var_intro = ((var_intro == "" ? 0 : System.Double.Parse(var_intro, cul)) + 1).ToString(cul);
                switch (var_intro)
                {
                    case "2":
                    {
                        _image1.MyBitmap = Other.GetBitmapFromString("i1.jpg");
                        break;
                    }

                    case "3":
                    {
                        _itext.Text = "Windows Mobile Downloads";
                        break;
                    }

                    case "5":
                    {
                        _itext.Text = "www.quizgames.example";
                        break;
                    }

                    case "8":
                    {
                        _itext.Text = "uvádějí spolu s";
                        break;
                    }

                    case "9":
                    {
                        _image1.MyBitmap = Other.GetBitmapFromString("i2.jpg");
                        _itext.Text = "BrisaBex software";
                        break;
                    }

                    case "12":
                    {
                        _itext.Text = "";
                        break;
                    }

                    case "13":
                    {
                        _image1.MyBitmap = Other.GetBitmapFromString("i3.jpg");
                        break;
                    }

                    case "15":
                    {
                        _image1.MyBitmap = Other.GetBitmapFromString("i4.jpg");
                        break;
                    }

                    case "16":
                    {
                        _itext.Text = "(C) 2009 Martin Evletro";
                        break;
                    }

                    case "19":
                    {
                        _itext.Text = "author@mail.example";
                        break;
                    }

                    case "21":
                    {
                        _itext.Text = "Freeware";
                        break;
                    }

                    case "22":
                    {
                        this.Other.Sound(System.IO.Path.Combine(b4pdir, ""));
                        _form1.show();
                        break;
                    }
                }

                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_introtimer_tick");
                return "";
            }
        }

        /// <summary>
        /// Menu item that repeats the two steps of _imagebutton4_click: stop the colour timer, then
        /// close the menu form.
        /// </summary>
        private string _mnukonec_click()
        {
            try
            {
                _timer1.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _form1.close();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_mnukonec_click");
                return "";
            }
        }

        /// <summary>
        /// Replays var_zvuks at the gap set by _zvuktimer_tick, until a handler disables _zvukrep.
        /// </summary>
        private string _zvukrep_tick()
        {
            try
            {
                Other.Sound(Path.Combine(b4pdir, var_zvuks));
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_zvukrep_tick");
                return "";
            }
        }

        /// <summary>
        /// One-shot starter for the question theme. 3 s after _form2_show enables it, it plays the
        /// theme for the level band, sets the repeat gap, hands over to _zvukrep and disables
        /// itself. Example: var_pozice "7" plays ot2.wav and repeats it every 30000 ms.
        /// </summary>
        private string _zvuktimer_tick()
        {
            try
            {
                switch (var_pozice)
                {
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    {
                        this.Other.Sound(System.IO.Path.Combine(b4pdir, "ot1.wav"));
                        var_zvukdelay = "13";
                        var_zvuks = "ot1.wav";
                        break;
                    }

                    case "5":
                    case "6":
                    case "7":
                    case "8":
                    case "9":
                    {
                        this.Other.Sound(System.IO.Path.Combine(b4pdir, "ot2.wav"));
                        var_zvukdelay = "30";
                        var_zvuks = "ot2.wav";
                        break;
                    }

                    case "10":
                    case "11":
                    case "12":
                    case "13":
                    case "14":
                    case "15":
                    {
                        this.Other.Sound(System.IO.Path.Combine(b4pdir, "ot3.wav"));
                        var_zvukdelay = "7";
                        var_zvuks = "ot3.wav";
                        break;
                    }
                }

                // The gap in seconds becomes milliseconds, so "13" gives 13000 and "7" gives 7000.
                _zvukrep.Interval = (int)((var_zvukdelay == "" ? 0 : System.Double.Parse(var_zvukdelay, cul)) * 1000);
                _zvukrep.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _zvuktimer.Enabled = System.Boolean.Parse("false".ToLower(cul));
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_zvuktimer_tick");
                return "";
            }
        }

        /// <summary>
        /// Main menu. It sets the button captions, starts the 100 ms colour and clock timer and the
        /// 29 s tune loop, stops every in-game timer, and clears the record of used questions for
        /// the next game.
        /// </summary>
        private string _form1_show()
        {
            try
            {
                this.Other.Sound(System.IO.Path.Combine(b4pdir, "menu.wav"));
                _imagebutton1.Text = "Nová hra";
                _imagebutton3.Text = "Hiscores";
                _imagebutton4.Text = "Konec";
                _imagebutton5.Text = "Milionář 1.0 (C)2009 Martin Evletro";
                _timer1.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _zvukmenu.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _timer2.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _zvuktimer.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _zvukrep.Enabled = System.Boolean.Parse("false".ToLower(cul));
                // Fills slots 0 to 16 of var_byla with "0". Questions are numbered from 1, so "0"
                // never matches a drawn number in the repeat check. The loop re-parses var_b on
                // each pass, which keeps var_b and index equal; when the loop ends, var_b is "17".
                var_b = "0";
                double index = System.Double.Parse(var_b, cul);
                for (; index <= 16; index = index + 1, var_b = index.ToString(cul))
                {
                    ((string[])var_byla)[(int)(var_b == "" ? 0 : System.Double.Parse(var_b, cul))] = "0";
                    index = System.Double.Parse(var_b, cul);
                }

                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_form1_show");
                return "";
            }
        }

        /// <summary>
        /// First handler run after setup. Opening the intro starts the chain that leads from the
        /// intro to the menu.
        /// </summary>
        private string _app_start()
        {
            try
            {
                _intro.show();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_app_start");
                return "";
            }
        }

        /// <summary>
        /// Runs whenever the ladder form closes. It stops the ladder timer, resets the clock and
        /// opens the next question.
        /// </summary>
        private string _milionar_close()
        {
            try
            {
                _timer3.Enabled = System.Boolean.Parse("false".ToLower(cul));
                var_cas = "60";
                // Position counts right answers; _form2_show uses it to pick the difficulty file
                // and question slot, and _milionarkonec_show the prize, so a wrong answer keeps it.
                if (CompareEqual(var_vyhra, "1"))
                {
                    var_pozice = ((var_pozice == "" ? 0 : System.Double.Parse(var_pozice, cul)) + 1).ToString(cul);
                }

                // var_vyhra is cleared once it has been used, so a later close without a new
                // answer cannot raise var_pozice a second time.
                var_vyhra = "0";
                _form2.show();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_milionar_close");
                return "";
            }
        }

        /// <summary>
        /// Saves one score line and then shows the whole score file. The name comes from _textbox2;
        /// an empty box gets a fixed fallback, and a longer name is cut to its first 15 characters.
        /// The line is appended to Hiscore.ami with the current date and time. The entry controls
        /// are then hidden and the file is read back into _textbox1. Example: a 20-character name
        /// keeps characters 0 to 14.
        /// </summary>
        private string _imagebutton34_click()
        {
            string readResult = "";
            string line = "";
            string lineText = "";
            string charIndex = "";
            string scores = "";
            string character = "";
            try
            {
                var_name = _textbox2.Text;
                // An empty box gets a fixed fallback name, so a score line never begins with
                // nothing before the date.
                if (_textbox2.Text == "")
                {
                    var_name = "neznámý";
                }

                // Only names longer than 15 characters are rebuilt; a name of exactly 15
                // characters is kept as typed.
                if (_textbox2.Text.Length > 15)
                {
                    var_name = "";
                    charIndex = "0";
                    double position = System.Double.Parse(charIndex, cul);
                    // Copies characters 0 through 14 one at a time, which gives exactly 15
                    // characters.
                    for (; position <= 14; position = position + 1, charIndex = position.ToString(cul))
                    {
                        character = _textbox2.Text[(int)(charIndex == "" ? 0 : System.Double.Parse(charIndex, cul))].ToString(cul);
                        var_name = var_name + character;
                    }
                }

                // The writer is opened to add text and uses UTF-8, so the lines already saved stay
                // in the file. The line written below joins the name, date and time using
                // dateFormat, timeFormat and cul.
                htStreams.Add("con1", new CStreamWriter(System.IO.Path.Combine(b4pdir, "Hiscore.ami")/*file path, Boolean: always add text*/, true, System.Text.Encoding.UTF8/*file encoding type (enc parameter) */));
                ((System.IO.StreamWriter)htStreams["con1"]).WriteLine(var_name + " dne " + System.DateTime.Now.ToString(dateFormat, cul) + " " + System.DateTime.Now.ToString(timeFormat, cul));
                // The writer is closed before the file is read below, so the reader sees the new
                // line. Removing the key lets the next save add "con1" again.
                if (htStreams.Contains("con1"))
                {
                    ((IStream)htStreams["con1"]).Close();
                    htStreams.Remove("con1");
                    System.GC.Collect();
                }

                // The save button, its prompt and the name box are hidden, so one finished game
                // can be saved only once from this screen.
                _imagebutton34.Visible = System.Boolean.Parse("false".ToLower(cul));
                _imagebutton33.Visible = System.Boolean.Parse("false".ToLower(cul));
                _textbox2.Visible = System.Boolean.Parse("false".ToLower(cul));
                htStreams.Add("cn1", new CStreamReader(System.IO.Path.Combine(b4pdir, "Hiscore.ami"), System.Text.Encoding.UTF8));
                // Each line read is added after a CRLF, and the end-of-file marker adds one last
                // empty line. A file holding lines X and Y gives "\r\nX\r\nY\r\n".
                while (true)
                {
                    line = ((System.IO.StreamReader)htStreams["cn1"]).ReadLine();
                    readResult = line == null ? "@eof@" : line;
                    lineText = readResult;
                    if (CompareEqual(readResult, "@eof@"))
                    {
                        lineText = "";
                    }

                    scores = scores + "\r\n" + lineText;
                    if (CompareEqual(readResult, "@eof@"))
                    {
                        break;
                    }
                }

                _textbox1.Text = scores;
                if (htStreams.Contains("cn1"))
                {
                    ((IStream)htStreams["cn1"]).Close();
                    htStreams.Remove("cn1");
                    System.GC.Collect();
                }

                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_imagebutton34_click");
                return "";
            }
        }

        /// <summary>
        /// Leaving the end screen stops the title flashing and returns to the main menu, whose show
        /// handler resets the used-question slots.
        /// </summary>
        private string _milionarkonec_close()
        {
            try
            {
                _milionarkonectimer.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _form1.show();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_milionarkonec_close");
                return "";
            }
        }

        /// <summary>
        /// Flicker effect while the telephone lifeline runs. Every 100 ms it hides one answer
        /// button at random and shows the other three. rnd.Next(1, 5) gives 1 to 4: draw 1 hides
        /// _imagebutton8, and draws 2 to 4 hide _imagebutton9 to _imagebutton11 in order.
        /// </summary>
        private string _teleftimer_tick()
        {
            string choice = "";
            try
            {
                choice = rnd.Next(1, 5).ToString(cul);
                switch (choice)
                {
                    case "0":
                    case "1":
                    {
                        _imagebutton8.Visible = System.Boolean.Parse("false".ToLower(cul));
                        _imagebutton9.Visible = System.Boolean.Parse("true".ToLower(cul));
                        _imagebutton10.Visible = System.Boolean.Parse("true".ToLower(cul));
                        _imagebutton11.Visible = System.Boolean.Parse("true".ToLower(cul));
                        break;
                    }

                    case "2":
                    {
                        _imagebutton8.Visible = System.Boolean.Parse("true".ToLower(cul));
                        _imagebutton9.Visible = System.Boolean.Parse("false".ToLower(cul));
                        _imagebutton10.Visible = System.Boolean.Parse("true".ToLower(cul));
                        _imagebutton11.Visible = System.Boolean.Parse("true".ToLower(cul));
                        break;
                    }

                    case "3":
                    {
                        _imagebutton8.Visible = System.Boolean.Parse("true".ToLower(cul));
                        _imagebutton9.Visible = System.Boolean.Parse("true".ToLower(cul));
                        _imagebutton10.Visible = System.Boolean.Parse("false".ToLower(cul));
                        _imagebutton11.Visible = System.Boolean.Parse("true".ToLower(cul));
                        break;
                    }

                    case "4":
                    {
                        _imagebutton8.Visible = System.Boolean.Parse("true".ToLower(cul));
                        _imagebutton9.Visible = System.Boolean.Parse("true".ToLower(cul));
                        _imagebutton10.Visible = System.Boolean.Parse("true".ToLower(cul));
                        _imagebutton11.Visible = System.Boolean.Parse("false".ToLower(cul));
                        break;
                    }
                }

                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_teleftimer_tick");
                return "";
            }
        }

        /// <summary>
        /// Score list from the menu. Setting var_pozice to "0" makes the end screen show a prize of
        /// 0 and play the no-win sound, while it still loads Hiscore.ami into _textbox1.
        /// </summary>
        private string _imagebutton3_click()
        {
            try
            {
                var_pozice = "0";
                _milionarkonec.show();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_imagebutton3_click");
                return "";
            }
        }

        /// <summary>
        /// Telephone lifeline. It marks the lifeline used, hides its button, starts the 100 ms
        /// flicker and a one-shot _teltimer, and pauses the countdown and both sound loops until
        /// _teltimer_tick resumes them.
        /// </summary>
        private string _napovedatelefon_click()
        {
            try
            {
                var_napovedatel = "1";
                _napovedatelefon.Visible = System.Boolean.Parse("false".ToLower(cul));
                _teleftimer.Enabled = System.Boolean.Parse("true".ToLower(cul));
                // rnd.Next(8, 15) gives 8 to 14, so the lifeline lasts 8000 to 14000 ms.
                _teltimer.Interval = rnd.Next(8, 15) * 1000;
                _teltimer.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _zvukrep.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _zvuktimer.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _timer2.Enabled = System.Boolean.Parse("false".ToLower(cul));
                this.Other.Sound(System.IO.Path.Combine(b4pdir, "tel.wav"));
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_napovedatelefon_click");
                return "";
            }
        }

        /// <summary>
        /// Answer button b, handled the same way as _imagebutton11_click.
        /// </summary>
        private string _imagebutton9_click()
        {
            try
            {
                var_vyhra = "0";
                if (CompareEqual(var_spravne, "b"))
                {
                    var_vyhra = "1";
                }

                var_napinani = _imagebutton9.Text;
                _napinani.show();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_imagebutton9_click");
                return "";
            }
        }

        /// <summary>
        /// About screen. It loads the first intro picture, plays the intro sound and builds a
        /// caption of several lines.
        /// </summary>
        private string _form7_show()
        {
            string lineBreak = "";
            try
            {
                _image2.MyBitmap = Other.GetBitmapFromString("i1.jpg");
                // "\n\r" separates the caption lines joined below.
                lineBreak = "\n\r";
                this.Other.Sound(System.IO.Path.Combine(b4pdir, "intro.wav"));
                _label2.Text = "Milionář VGA verze" + lineBreak + "(C)2009 Martin Evletro" + lineBreak + "Windows Mobile Downloads" + lineBreak + "www.quizgames.example" + lineBreak + "author@mail.example" + lineBreak + "V 1.0.0";
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_form7_show");
                return "";
            }
        }

        /// <summary>
        /// When _timer4 closes the suspense form, this stops the one-shot timer so it cannot fire
        /// again, then opens the ladder, whose show handler reports the result.
        /// </summary>
        private string _napinani_close()
        {
            try
            {
                _timer4.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _milionar.show();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_napinani_close");
                return "";
            }
        }

        /// <summary>
        /// Leaving the question form restarts the menu colour timer and stops the countdown and
        /// both question sound loops.
        /// </summary>
        private string _form2_close()
        {
            try
            {
                _timer1.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _timer2.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _zvuktimer.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _zvukrep.Enabled = System.Boolean.Parse("false".ToLower(cul));
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_form2_close");
                return "";
            }
        }

        /// <summary>
        /// Answer button a. Here the text is copied before the check, which gives the same result
        /// as the other three answer handlers.
        /// </summary>
        private string _imagebutton8_click()
        {
            try
            {
                var_vyhra = "0";
                var_napinani = _imagebutton8.Text;
                if (CompareEqual(var_spravne, "a"))
                {
                    var_vyhra = "1";
                }

                _napinani.show();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_imagebutton8_click");
                return "";
            }
        }

        /// <summary>
        /// Menu animation every 100 ms. The title line gets a random colour, the three menu buttons
        /// get pale colours, and the clock line shows the time and date.
        /// </summary>
        private string _timer1_tick()
        {
            try
            {
                // Upper bounds are exclusive, so title channels run from 0 to 254 and the button
                // channels from 200 to 254, which keeps the button text pale.
                _imagebutton5.ForeColor = Color.FromArgb(rnd.Next(0, 255), rnd.Next(0, 255), rnd.Next(0, 255));
                _imagebutton1.ForeColor = Color.FromArgb(rnd.Next(200, 255), rnd.Next(200, 255), rnd.Next(200, 255));
                _imagebutton3.ForeColor = Color.FromArgb(rnd.Next(200, 255), rnd.Next(200, 255), rnd.Next(200, 255));
                _imagebutton4.ForeColor = Color.FromArgb(rnd.Next(200, 255), rnd.Next(200, 255), rnd.Next(200, 255));
                _imagebutton6.Text = System.DateTime.Now.ToString(timeFormat, cul) + "                " + System.DateTime.Now.ToString(dateFormat, cul);
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_timer1_tick");
                return "";
            }
        }

        /// <summary>
        /// Sets up one question. It starts the theme starter and an opening sound, restores the
        /// lifeline buttons from their flags, re-enables and whitens all four answers, picks the
        /// file for the level band, draws a question number not yet used, reads that record, sizes
        /// the font, shuffles the answers and restarts the 60 s countdown. Each record is seven
        /// lines: a first line, the question, answers a to d, and the letter of the right answer.
        /// </summary>
        private string _form2_show()
        {
            string sound = "";
            string questionFile = "";
            string questionCount = "";
            string usedQuestion = "";
            string questionLength = "";
            string fontSize = "";
            string shuffle = "";
            string correctIndex = "";
            string questionNumber = "";
            string lineIndex = "";
            string line = "";
            try
            {
                _zvukmenu.Enabled = System.Boolean.Parse("false".ToLower(cul));
                // rnd.Next(1, 5) gives 1 to 4, so lights.wav plays for three of the four draws and
                // lights2.wav for the fourth.
                sound = rnd.Next(1, 5).ToString(cul);
                _zvuktimer.Enabled = System.Boolean.Parse("true".ToLower(cul));
                switch (sound)
                {
                    case "1":
                    case "2":
                    case "3":
                    {
                        this.Other.Sound(System.IO.Path.Combine(b4pdir, "lights.wav"));
                        break;
                    }

                    case "4":
                    case "5":
                    {
                        this.Other.Sound(System.IO.Path.Combine(b4pdir, "lights2.wav"));
                        break;
                    }
                }

                // These three switches show again only the lifelines still unused in this game,
                // undoing the hiding that the lifeline handlers did on the previous question.
                switch (var_napoveda)
                {
                    case "0":
                    {
                        _napoveda1.Enabled = System.Boolean.Parse("true".ToLower(cul));
                        _napoveda1.Visible = System.Boolean.Parse("true".ToLower(cul));
                        break;
                    }

                    case "1":
                    {
                        _napoveda1.Enabled = System.Boolean.Parse("false".ToLower(cul));
                        _napoveda1.Visible = System.Boolean.Parse("false".ToLower(cul));
                        break;
                    }
                }

                switch (var_napovedatel)
                {
                    case "0":
                    {
                        _napovedatelefon.Visible = System.Boolean.Parse("true".ToLower(cul));
                        _napovedatelefon.Enabled = System.Boolean.Parse("true".ToLower(cul));
                        break;
                    }

                    case "1":
                    {
                        _napovedatelefon.Visible = System.Boolean.Parse("false".ToLower(cul));
                        _napovedatelefon.Enabled = System.Boolean.Parse("false".ToLower(cul));
                        break;
                    }
                }

                switch (var_napovedapub)
                {
                    case "0":
                    {
                        _napovedapublikum.Visible = System.Boolean.Parse("true".ToLower(cul));
                        _napovedapublikum.Enabled = System.Boolean.Parse("true".ToLower(cul));
                        break;
                    }

                    case "1":
                    {
                        _napovedapublikum.Visible = System.Boolean.Parse("false".ToLower(cul));
                        _napovedapublikum.Enabled = System.Boolean.Parse("false".ToLower(cul));
                        break;
                    }
                }

                questionCount = "0";
                var_pocet = "0";
                var_vyhra = "0";
                var_ncas = "0.7";
                questionFile = "";
                // Re-enabling and whitening here undoes the 50:50 disabling and the telephone
                // greying left over from the previous question.
                _imagebutton8.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _imagebutton9.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _imagebutton10.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _imagebutton11.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _imagebutton8.ForeColor = Color.FromArgb(255, 255, 255);
                _imagebutton9.ForeColor = Color.FromArgb(255, 255, 255);
                _imagebutton10.ForeColor = Color.FromArgb(255, 255, 255);
                _imagebutton11.ForeColor = Color.FromArgb(255, 255, 255);
                // Level bands: var_pozice 0–4 uses lehke.ami, 5–10 stredni.ami and 11–15
                // tezke.ami, each with its own draw bound from _globals.
                switch (var_pozice)
                {
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    {
                        questionCount = var_lehke;
                        questionFile = "lehke.ami";
                        break;
                    }

                    case "5":
                    case "6":
                    case "7":
                    case "8":
                    case "9":
                    case "10":
                    {
                        questionCount = var_stredni;
                        questionFile = "stredni.ami";
                        var_ncas = rnd.Next(2, 3).ToString(cul);
                        break;
                    }

                    case "11":
                    case "12":
                    case "13":
                    case "14":
                    case "15":
                    {
                        questionCount = var_tezke;
                        questionFile = "tezke.ami";
                        var_ncas = rnd.Next(4, 7).ToString(cul);
                        break;
                    }
                }

                // The reader stays under "con" until it is closed below. Hashtable.Add throws if
                // that key is already present.
                htStreams.Add("con", new CStreamReader(System.IO.Path.Combine(b4pdir, questionFile), System.Text.Encoding.UTF8));
                // rnd.Next(1, count) gives 1 to count − 1; with "179" for the first band, that is
                // 1 to 178.
                questionNumber = rnd.Next(1, (int)(questionCount == "" ? 0 : System.Double.Parse(questionCount, cul))).ToString(cul);
                var_b = "0";
                double usedIndex = System.Double.Parse(var_b, cul);
                // Checks slots 0 through var_pozice in order. A slot equal to the drawn number
                // causes one fresh draw, and the scan then goes on with the next slot.
                while ((usedIndex <= (var_pozice == "" ? 0 : System.Double.Parse(var_pozice, cul))))
                {
                    // A slot that was never written is null and is compared as "".
                    usedQuestion = ((string[])var_byla)[(int)(var_b == "" ? 0 : System.Double.Parse(var_b, cul))];
                    if (CompareEqual(usedQuestion == null ? "" : usedQuestion, questionNumber))
                    {
                        questionNumber = rnd.Next(1, (int)(questionCount == "" ? 0 : System.Double.Parse(questionCount, cul))).ToString(cul);
                    }

                    usedIndex = System.Double.Parse(var_b, cul);
                    var_b = (usedIndex = usedIndex + 1).ToString(cul);
                }

                ((string[])var_byla)[(int)(var_pozice == "" ? 0 : System.Double.Parse(var_pozice, cul))] = questionNumber;
                // The drawn number has just been stored in this level's slot. The loop below reads
                // records 1 to questionNumber and keeps the last one, so reaching record n reads 7
                // × n lines. Example: questionNumber 3 reads 21 lines and leaves record 3 in the
                // fields.
                lineIndex = "1";
                double readIndex = System.Double.Parse(lineIndex, cul);
                while ((readIndex <= (questionNumber == "" ? 0 : System.Double.Parse(questionNumber, cul))))
                {
                    line = ((System.IO.StreamReader)htStreams["con"]).ReadLine();
                    // A missing line becomes "@eof@", so a file shorter than the drawn record
                    // leaves that marker in the fields instead of throwing.
                    var_cislo = line == null ? "@eof@" : line;
                    line = ((System.IO.StreamReader)htStreams["con"]).ReadLine();
                    var_otazka = line == null ? "@eof@" : line;
                    line = ((System.IO.StreamReader)htStreams["con"]).ReadLine();
                    var_a = line == null ? "@eof@" : line;
                    line = ((System.IO.StreamReader)htStreams["con"]).ReadLine();
                    var_b = line == null ? "@eof@" : line;
                    line = ((System.IO.StreamReader)htStreams["con"]).ReadLine();
                    var_c = line == null ? "@eof@" : line;
                    line = ((System.IO.StreamReader)htStreams["con"]).ReadLine();
                    var_d = line == null ? "@eof@" : line;
                    line = ((System.IO.StreamReader)htStreams["con"]).ReadLine();
                    var_spravne = line == null ? "@eof@" : line;
                    lineIndex = (readIndex = readIndex + 1).ToString(cul);
                }

                // The reader is closed and its key removed, so the next question can add "con"
                // again.
                if (htStreams.Contains("con"))
                {
                    ((IStream)htStreams["con"]).Close();
                    htStreams.Remove("con");
                    System.GC.Collect();
                }

                // Font size from the question length: over 80 and under 120 characters gives 10
                // points, over 120 gives 8, and anything else gives 14. Example: 100 characters
                // gives 10, 150 gives 8.
                fontSize = "14";
                questionLength = var_otazka.Length.ToString(cul);
                if (((questionLength == "" ? 0 : System.Double.Parse(questionLength, cul)) > 80) && ((questionLength == "" ? 0 : System.Double.Parse(questionLength, cul)) < 120))
                {
                    fontSize = "10";
                }

                if ((questionLength == "" ? 0 : System.Double.Parse(questionLength, cul)) > 120)
                {
                    fontSize = "8";
                }

                // A new Font is built from the label's current name and style, with only the size
                // changed.
                _label1.Font = new System.Drawing.Font(_label1.Font.Name, (float)(fontSize == "" ? 0 : System.Double.Parse(fontSize, cul)), _label1.Font.Style);
                // rnd.Next(1, 4) gives 1 to 3 and picks one order for placing the four answers on
                // the buttons.
                shuffle = rnd.Next(1, 4).ToString(cul);
                // correctIndex starts at 1, gains the offset of the button that receives the right
                // answer, and is turned back into a letter below. Example: order 2 puts var_d,
                // var_c, var_b and var_a on buttons 8 to 11; with "a" right, 1 + 3 = 4 and
                // var_spravne becomes "d", the letter of _imagebutton11.
                correctIndex = "1";
                switch (shuffle)
                {
                    case "1":
                    {
                        _imagebutton8.Text = var_a;
                        _imagebutton9.Text = var_b;
                        _imagebutton10.Text = var_c;
                        _imagebutton11.Text = var_d;
                        if (CompareEqual(var_spravne, "b"))
                        {
                            correctIndex = ((correctIndex == "" ? 0 : System.Double.Parse(correctIndex, cul)) + 1).ToString(cul);
                        }

                        if (CompareEqual(var_spravne, "c"))
                        {
                            correctIndex = ((correctIndex == "" ? 0 : System.Double.Parse(correctIndex, cul)) + 2).ToString(cul);
                        }

                        if (CompareEqual(var_spravne, "d"))
                        {
                            correctIndex = ((correctIndex == "" ? 0 : System.Double.Parse(correctIndex, cul)) + 3).ToString(cul);
                        }

                        break;
                    }

                    case "2":
                    {
                        _imagebutton8.Text = var_d;
                        _imagebutton9.Text = var_c;
                        _imagebutton10.Text = var_b;
                        _imagebutton11.Text = var_a;
                        if (CompareEqual(var_spravne, "a"))
                        {
                            correctIndex = ((correctIndex == "" ? 0 : System.Double.Parse(correctIndex, cul)) + 3).ToString(cul);
                        }

                        if (CompareEqual(var_spravne, "b"))
                        {
                            correctIndex = ((correctIndex == "" ? 0 : System.Double.Parse(correctIndex, cul)) + 2).ToString(cul);
                        }

                        if (CompareEqual(var_spravne, "c"))
                        {
                            correctIndex = ((correctIndex == "" ? 0 : System.Double.Parse(correctIndex, cul)) + 1).ToString(cul);
                        }

                        break;
                    }

                    case "3":
                    {
                        _imagebutton8.Text = var_c;
                        _imagebutton9.Text = var_d;
                        _imagebutton10.Text = var_a;
                        _imagebutton11.Text = var_b;
                        if (CompareEqual(var_spravne, "a"))
                        {
                            correctIndex = ((correctIndex == "" ? 0 : System.Double.Parse(correctIndex, cul)) + 2).ToString(cul);
                        }

                        if (CompareEqual(var_spravne, "b"))
                        {
                            correctIndex = ((correctIndex == "" ? 0 : System.Double.Parse(correctIndex, cul)) + 3).ToString(cul);
                        }

                        if (CompareEqual(var_spravne, "d"))
                        {
                            correctIndex = ((correctIndex == "" ? 0 : System.Double.Parse(correctIndex, cul)) + 1).ToString(cul);
                        }

                        break;
                    }

                    case "4":
                    {
                        _imagebutton8.Text = var_d;
                        _imagebutton9.Text = var_a;
                        _imagebutton10.Text = var_c;
                        _imagebutton11.Text = var_b;
                        if (CompareEqual(var_spravne, "a"))
                        {
                            correctIndex = ((correctIndex == "" ? 0 : System.Double.Parse(correctIndex, cul)) + 1).ToString(cul);
                        }

                        if (CompareEqual(var_spravne, "b"))
                        {
                            correctIndex = ((correctIndex == "" ? 0 : System.Double.Parse(correctIndex, cul)) + 3).ToString(cul);
                        }

                        if (CompareEqual(var_spravne, "c"))
                        {
                            correctIndex = ((correctIndex == "" ? 0 : System.Double.Parse(correctIndex, cul)) + 2).ToString(cul);
                        }

                        break;
                    }
                }

                // From here on var_spravne names a button rather than a file answer. If the file's
                // letter is none of a to d, correctIndex stays 1 and button a counts as right.
                switch (correctIndex)
                {
                    case "1":
                    {
                        var_spravne = "a";
                        break;
                    }

                    case "2":
                    {
                        var_spravne = "b";
                        break;
                    }

                    case "3":
                    {
                        var_spravne = "c";
                        break;
                    }

                    case "4":
                    {
                        var_spravne = "d";
                        break;
                    }
                }

                // The countdown restarts at 60, and _timer2 lowers it once a second.
                var_cas = "60";
                _timer2.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _label1.Text = var_otazka + "?";
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_form2_show");
                return "";
            }
        }

        /// <summary>
        /// The prize caption button on the end screen also closes it, just like _imagebutton31.
        /// </summary>
        private string _imagebutton29_click()
        {
            try
            {
                _milionarkonec.close();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_imagebutton29_click");
                return "";
            }
        }

        /// <summary>
        /// Flashes the end-screen title in a random colour every 100 ms while the screen is open.
        /// </summary>
        private string _milionarkonectimer_tick()
        {
            try
            {
                _imagebutton32.ForeColor = Color.FromArgb(rnd.Next(0, 255), rnd.Next(0, 255), rnd.Next(0, 255));
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_milionarkonectimer_tick");
                return "";
            }
        }

        /// <summary>
        /// Plays the menu tune again each time the 29 s timer fires.
        /// </summary>
        private string _zvukmenu_tick()
        {
            try
            {
                Other.Sound(Path.Combine(b4pdir, "menu.wav"));
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_zvukmenu_tick");
                return "";
            }
        }

        /// <summary>
        /// End of the suspense wait. Closing _napinani runs _napinani_close, which stops this timer
        /// and opens the ladder.
        /// </summary>
        private string _timer4_tick()
        {
            try
            {
                _napinani.close();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_timer4_tick");
                return "";
            }
        }

        /// <summary>
        /// End screen after a wrong answer, a timeout or a full run, and also as the menu's score
        /// viewer. It closes the ladder and question forms, stops every game timer, hides the name
        /// entry, works out the prize text, loads Hiscore.ami into _textbox1, and plays the win
        /// sound and shows the name entry only when var_pozice is "15".
        /// </summary>
        private string _milionarkonec_show()
        {
            string readResult = "";
            string prize = "";
            string line = "";
            string lineText = "";
            string scores = "";
            try
            {
                // Both game forms are closed and all five game timers are disabled, so no
                // countdown, ladder or suspense tick can open another form while the end screen is
                // up.
                _milionar.close();
                _form2.close();
                _timer2.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _timer3.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _zvuktimer.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _zvukrep.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _timer4.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _imagebutton33.Visible = System.Boolean.Parse("false".ToLower(cul));
                _imagebutton34.Visible = System.Boolean.Parse("false".ToLower(cul));
                _textbox2.Visible = System.Boolean.Parse("false".ToLower(cul));
                prize = "0";
                // Prize is the safe level reached: below 5 right answers nothing, from 5 the 10 000
                // rung, from 10 the 320 000 rung, 15 the top rung of 10 000 000.
                switch (var_pozice)
                {
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    {
                        prize = "0";
                        break;
                    }

                    case "5":
                    case "6":
                    case "7":
                    case "8":
                    case "9":
                    {
                        prize = "10000";
                        break;
                    }

                    case "10":
                    case "11":
                    case "12":
                    case "13":
                    case "14":
                    {
                        prize = "320000";
                        break;
                    }

                    case "15":
                    {
                        prize = "10000000";
                        break;
                    }
                }

                // Same reading loop as in _imagebutton34_click: a CRLF before each line and one
                // trailing empty line.
                htStreams.Add("cn1", new CStreamReader(System.IO.Path.Combine(b4pdir, "Hiscore.ami"), System.Text.Encoding.UTF8));
                while (true)
                {
                    line = ((System.IO.StreamReader)htStreams["cn1"]).ReadLine();
                    readResult = line == null ? "@eof@" : line;
                    lineText = readResult;
                    if (CompareEqual(readResult, "@eof@"))
                    {
                        lineText = "";
                    }

                    scores = scores + "\r\n" + lineText;
                    if (CompareEqual(readResult, "@eof@"))
                    {
                        break;
                    }
                }

                _textbox1.Text = scores;
                if (htStreams.Contains("cn1"))
                {
                    ((IStream)htStreams["cn1"]).Close();
                    htStreams.Remove("cn1");
                    System.GC.Collect();
                }

                // Shows the prize chosen by the switch above; for example, var_pozice "7" gives
                // 10000.
                _imagebutton29.Text = "Vaše výhra " + prize + " Kč";
                // Only a full run reaches "15". Then the name entry and the keyboard appear so the
                // score can be saved; every other result leaves them hidden.
                if (CompareEqual(var_pozice, "15"))
                {
                    this.Other.Sound(System.IO.Path.Combine(b4pdir, "r4.wav"));
                    _imagebutton33.Visible = System.Boolean.Parse("true".ToLower(cul));
                    _imagebutton34.Visible = System.Boolean.Parse("true".ToLower(cul));
                    _textbox2.Visible = System.Boolean.Parse("true".ToLower(cul));
                    // Enabling the input panel brings up the on-screen keyboard for typing into
                    // _textbox2.
                    inputPanel.Enabled = System.Boolean.Parse("true".ToLower(cul));
                }
                else
                {
                    this.Other.Sound(System.IO.Path.Combine(b4pdir, "endno.wav"));
                }

                // Starts the title flashing; _milionarkonec_close stops it.
                _milionarkonectimer.Enabled = System.Boolean.Parse("true".ToLower(cul));
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_milionarkonec_show");
                return "";
            }
        }

        /// <summary>
        /// Registered handler for closing the intro; it takes no action.
        /// </summary>
        private string _intro_close()
        {
            try
            {
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_intro_close");
                return "";
            }
        }

        /// <summary>
        /// Ends the ladder display after var_delay × 5 s. The end screen opens after a wrong
        /// answer, or after a right answer while var_pozice is still "14", the last rung.
        /// </summary>
        private string _timer3_tick()
        {
            try
            {
                if (CompareEqual(var_vyhra, "0"))
                {
                    _milionarkonec.show();
                }
                else if (CompareEqual(var_pozice, "14"))
                {
                    _milionarkonec.show();
                }

                // Closing _milionar runs _milionar_close, which advances var_pozice after a right
                // answer and opens the next question; that also runs after the end screen is shown.
                _milionar.close();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_timer3_tick");
                return "";
            }
        }

        /// <summary>
        /// Answer countdown. Each second var_cas drops by one and is shown on _imagebutton12. At 0
        /// or below the end screen opens, and _milionarkonec_show then disables this timer.
        /// Example: starting from "60", the 60th tick shows "0" and ends the game.
        /// </summary>
        private string _timer2_tick()
        {
            try
            {
                // Parsing and formatting with cul keeps the text a plain integer such as "59",
                // with no decimal separator.
                var_cas = ((var_cas == "" ? 0 : System.Double.Parse(var_cas, cul)) - 1).ToString(cul);
                _imagebutton12.Text = var_cas;
                if ((var_cas == "" ? 0 : System.Double.Parse(var_cas, cul)) <= 0)
                {
                    _milionarkonec.show();
                }

                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_timer2_tick");
                return "";
            }
        }

        /// <summary>
        /// Starts the intro: plays its sound and enables the one-second _introtimer that drives
        /// _introtimer_tick.
        /// </summary>
        private string _intro_show()
        {
            try
            {
                this.Other.Sound(System.IO.Path.Combine(b4pdir, "intro.wav"));
                _introtimer.Enabled = System.Boolean.Parse("true".ToLower(cul));
                var_coldstart = "1";
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_intro_show");
                return "";
            }
        }

        /// <summary>
        /// Shows the ladder after the suspense screen. It stops the sound loops and the menu tune,
        /// starts _timer3, resets all fifteen rungs to black, lights the current rung white and the
        /// reached safe rung yellow, sets var_kc, and then shows the right or wrong result with its
        /// sound.
        /// </summary>
        private string _milionar_show()
        {
            string soundChoice = "";
            string correctText = "";
            try
            {
                _zvuktimer.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _zvukrep.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _zvukmenu.Enabled = System.Boolean.Parse("false".ToLower(cul));
                // With var_delay "1" the ladder stays up for 5000 ms.
                _timer3.Interval = (int)((var_delay == "" ? 0 : System.Double.Parse(var_delay, cul)) * 5000);
                _timer3.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _imagebutton14.ForeColor = Color.FromArgb(0, 0, 0);
                _imagebutton15.ForeColor = Color.FromArgb(0, 0, 0);
                _imagebutton16.ForeColor = Color.FromArgb(0, 0, 0);
                _imagebutton17.ForeColor = Color.FromArgb(0, 0, 0);
                _imagebutton18.ForeColor = Color.FromArgb(0, 0, 0);
                _imagebutton19.ForeColor = Color.FromArgb(0, 0, 0);
                _imagebutton20.ForeColor = Color.FromArgb(0, 0, 0);
                _imagebutton21.ForeColor = Color.FromArgb(0, 0, 0);
                _imagebutton22.ForeColor = Color.FromArgb(0, 0, 0);
                _imagebutton23.ForeColor = Color.FromArgb(0, 0, 0);
                _imagebutton24.ForeColor = Color.FromArgb(0, 0, 0);
                _imagebutton25.ForeColor = Color.FromArgb(0, 0, 0);
                _imagebutton26.ForeColor = Color.FromArgb(0, 0, 0);
                _imagebutton27.ForeColor = Color.FromArgb(0, 0, 0);
                _imagebutton28.ForeColor = Color.FromArgb(0, 0, 0);
                // var_pozice here is still the level of the question just answered, because
                // _milionar_close raises it only later. "4" is the fifth rung, 10000, which is a
                // safe rung and so shown yellow. From "5" to "8" _imagebutton18 stays yellow, and
                // from "9" to "13" _imagebutton23 does.
                switch (var_pozice)
                {
                    case "0":
                    {
                        var_kc = "1000";
                        _imagebutton14.ForeColor = Color.FromArgb(255, 255, 255);
                        break;
                    }

                    case "1":
                    {
                        var_kc = "2000";
                        _imagebutton15.ForeColor = Color.FromArgb(255, 255, 255);
                        break;
                    }

                    case "2":
                    {
                        var_kc = "3000";
                        _imagebutton16.ForeColor = Color.FromArgb(255, 255, 255);
                        break;
                    }

                    case "3":
                    {
                        var_kc = "5000";
                        _imagebutton17.ForeColor = Color.FromArgb(255, 255, 255);
                        break;
                    }

                    case "4":
                    {
                        var_kc = "10000";
                        _imagebutton18.ForeColor = Color.FromArgb(255, 255, 0);
                        break;
                    }

                    case "5":
                    {
                        var_kc = "20000";
                        _imagebutton19.ForeColor = Color.FromArgb(255, 255, 255);
                        _imagebutton18.ForeColor = Color.FromArgb(255, 255, 0);
                        break;
                    }

                    case "6":
                    {
                        var_kc = "40000";
                        _imagebutton20.ForeColor = Color.FromArgb(255, 255, 255);
                        _imagebutton18.ForeColor = Color.FromArgb(255, 255, 0);
                        break;
                    }

                    case "7":
                    {
                        var_kc = "80000";
                        _imagebutton21.ForeColor = Color.FromArgb(255, 255, 255);
                        _imagebutton18.ForeColor = Color.FromArgb(255, 255, 0);
                        break;
                    }

                    case "8":
                    {
                        var_kc = "160000";
                        _imagebutton22.ForeColor = Color.FromArgb(255, 255, 255);
                        _imagebutton18.ForeColor = Color.FromArgb(255, 255, 0);
                        break;
                    }

                    case "9":
                    {
                        var_kc = "320000";
                        _imagebutton23.ForeColor = Color.FromArgb(255, 255, 0);
                        break;
                    }

                    case "10":
                    {
                        var_kc = "640000";
                        _imagebutton23.ForeColor = Color.FromArgb(255, 255, 0);
                        _imagebutton24.ForeColor = Color.FromArgb(255, 255, 255);
                        break;
                    }

                    case "11":
                    {
                        var_kc = "1250000";
                        _imagebutton23.ForeColor = Color.FromArgb(255, 255, 0);
                        _imagebutton25.ForeColor = Color.FromArgb(255, 255, 255);
                        break;
                    }

                    case "12":
                    {
                        var_kc = "2500000";
                        _imagebutton23.ForeColor = Color.FromArgb(255, 255, 0);
                        _imagebutton26.ForeColor = Color.FromArgb(255, 255, 255);
                        break;
                    }

                    case "13":
                    {
                        var_kc = "5000000";
                        _imagebutton23.ForeColor = Color.FromArgb(255, 255, 0);
                        _imagebutton27.ForeColor = Color.FromArgb(255, 255, 255);
                        break;
                    }

                    case "14":
                    {
                        var_kc = "10000000";
                        _imagebutton28.ForeColor = Color.FromArgb(255, 255, 0);
                        break;
                    }
                }

                _imagebutton13.Text = "";
                // Right answer: a sound for the level band, and a message with the prize just
                // reached.
                if (CompareEqual(var_vyhra, "1"))
                {
                    switch (var_pozice)
                    {
                        case "0":
                        case "1":
                        case "2":
                        case "3":
                        case "4":
                        {
                            this.Other.Sound(System.IO.Path.Combine(b4pdir, "r1.wav"));
                            break;
                        }

                        case "5":
                        case "6":
                        case "7":
                        case "8":
                        case "9":
                        {
                            this.Other.Sound(System.IO.Path.Combine(b4pdir, "r2.wav"));
                            break;
                        }

                        case "10":
                        case "11":
                        case "12":
                        case "13":
                        case "14":
                        case "15":
                        {
                            this.Other.Sound(System.IO.Path.Combine(b4pdir, "r3.wav"));
                            break;
                        }
                    }

                    _imagebutton13.Text = "Spravná odpověď!\n\rZískáváte " + var_kc + " Kč";
                }

                // Wrong answer: rnd.Next(1, 6) gives 1 to 5, so w1.wav plays for 1–3 and w2.wav
                // for 4–5. The text of the button named by var_spravne is then quoted as the right
                // answer.
                if (CompareEqual(var_vyhra, "0"))
                {
                    soundChoice = rnd.Next(1, 6).ToString(cul);
                    switch (soundChoice)
                    {
                        case "1":
                        case "2":
                        case "3":
                        {
                            this.Other.Sound(System.IO.Path.Combine(b4pdir, "w1.wav"));
                            break;
                        }

                        case "4":
                        case "5":
                        case "6":
                        {
                            this.Other.Sound(System.IO.Path.Combine(b4pdir, "w2.wav"));
                            break;
                        }
                    }

                    // The caption is read from the button, so after an audience lifeline it also
                    // contains the percentage that was added.
                    correctText = "";
                    switch (var_spravne)
                    {
                        case "a":
                        {
                            correctText = _imagebutton8.Text;
                            break;
                        }

                        case "b":
                        {
                            correctText = _imagebutton9.Text;
                            break;
                        }

                        case "c":
                        {
                            correctText = _imagebutton10.Text;
                            break;
                        }

                        case "d":
                        {
                            correctText = _imagebutton11.Text;
                            break;
                        }
                    }

                    _imagebutton13.Text = "Toto je špatná odpověd....\n\rSpravně bylo: " + correctText + "...";
                }

                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_milionar_show");
                return "";
            }
        }

        /// <summary>
        /// Leaving the menu stops its timers and sound and closes the intro and about forms.
        /// </summary>
        private string _form1_close()
        {
            try
            {
                _zvukmenu.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _timer1.Enabled = System.Boolean.Parse("false".ToLower(cul));
                this.Other.Sound(System.IO.Path.Combine(b4pdir, ""));
                _intro.close();
                _form7.close();
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_form1_close");
                return "";
            }
        }

        /// <summary>
        /// Audience lifeline. It pauses the countdown and sound loops, draws four percentages, adds
        /// them to the answer captions and marks the lifeline used. Layout draws 1–6 give the
        /// largest share to the right answer. Draws 7–9 put it on a fixed wrong button instead; for
        /// example, var_spravne "a" gives it to _imagebutton9.
        /// </summary>
        private string _napovedapublikum_click()
        {
            string fourth = "";
            string rest = "";
            string top = "";
            string third = "";
            string second = "";
            string layout = "";
            try
            {
                _zvukrep.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _zvuktimer.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _timer2.Enabled = System.Boolean.Parse("false".ToLower(cul));
                this.Other.Sound(System.IO.Path.Combine(b4pdir, "5050.wav"));
                // Shares: top is 60 to 89; second is drawn below 100 − top − 5; third below the
                // new remainder − 2; fourth below the last remainder − 1. Example: top 70 leaves
                // 30; second from 1–24, say 10, leaves 20; third from 1–17, say 5, leaves 15;
                // fourth from 1–13, say 8. Even at top 89 every upper bound is at least 2.
                top = rnd.Next(60, 90).ToString(cul);
                rest = (100 - (top == "" ? 0 : System.Double.Parse(top, cul))).ToString(cul);
                second = rnd.Next(1, (int)((rest == "" ? 0 : System.Double.Parse(rest, cul)) - 5)).ToString(cul);
                rest = (100 - (top == "" ? 0 : System.Double.Parse(top, cul)) - (second == "" ? 0 : System.Double.Parse(second, cul))).ToString(cul);
                third = rnd.Next(1, (int)((rest == "" ? 0 : System.Double.Parse(rest, cul)) - 2)).ToString(cul);
                rest = (100 - (top == "" ? 0 : System.Double.Parse(top, cul)) - (second == "" ? 0 : System.Double.Parse(second, cul)) - (third == "" ? 0 : System.Double.Parse(third, cul))).ToString(cul);
                fourth = rnd.Next(1, (int)((rest == "" ? 0 : System.Double.Parse(rest, cul)) - 1)).ToString(cul);
                // rnd.Next(1, 10) gives 1 to 9: draws 1–6 use the first layout and 7–9 the second.
                layout = rnd.Next(1, 10).ToString(cul);
                switch (layout)
                {
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    case "5":
                    case "6":
                    {
                        switch (var_spravne)
                        {
                            case "a":
                            {
                                _imagebutton8.Text = _imagebutton8.Text + " " + top + "%";
                                _imagebutton9.Text = _imagebutton9.Text + " " + second + "%";
                                _imagebutton10.Text = _imagebutton10.Text + " " + third + "%";
                                _imagebutton11.Text = _imagebutton11.Text + " " + fourth + "%";
                                break;
                            }
                            case "b":
                            {
                                _imagebutton8.Text = _imagebutton8.Text + " " + second + "%";
                                _imagebutton9.Text = _imagebutton9.Text + " " + top + "%";
                                _imagebutton10.Text = _imagebutton10.Text + " " + third + "%";
                                _imagebutton11.Text = _imagebutton11.Text + " " + fourth + "%";
                                break;
                            }
                            case "c":
                            {
                                _imagebutton8.Text = _imagebutton8.Text + " " + second + "%";
                                _imagebutton9.Text = _imagebutton9.Text + " " + third + "%";
                                _imagebutton10.Text = _imagebutton10.Text + " " + top + "%";
                                _imagebutton11.Text = _imagebutton11.Text + " " + fourth + "%";
                                break;
                            }
                            case "d":
                            {
                                _imagebutton8.Text = _imagebutton8.Text + " " + second + "%";
                                _imagebutton9.Text = _imagebutton9.Text + " " + third + "%";
                                _imagebutton10.Text = _imagebutton10.Text + " " + fourth + "%";
                                _imagebutton11.Text = _imagebutton11.Text + " " + top + "%";
                                break;
                            }
                        }

                        break;
                    }

                    case "7":
                    case "8":
                    case "9":
                    case "10":
                    {
                        switch (var_spravne)
                        {
                            case "a":
                            {
                                _imagebutton8.Text = _imagebutton8.Text + " " + third + "%";
                                _imagebutton9.Text = _imagebutton9.Text + " " + top + "%";
                                _imagebutton10.Text = _imagebutton10.Text + " " + fourth + "%";
                                _imagebutton11.Text = _imagebutton11.Text + " " + second + "%";
                                break;
                            }
                            case "b":
                            {
                                _imagebutton8.Text = _imagebutton8.Text + " " + top + "%";
                                _imagebutton9.Text = _imagebutton9.Text + " " + second + "%";
                                _imagebutton10.Text = _imagebutton10.Text + " " + third + "%";
                                _imagebutton11.Text = _imagebutton11.Text + " " + fourth + "%";
                                break;
                            }
                            case "c":
                            {
                                _imagebutton8.Text = _imagebutton8.Text + " " + second + "%";
                                _imagebutton9.Text = _imagebutton9.Text + " " + third + "%";
                                _imagebutton10.Text = _imagebutton10.Text + " " + fourth + "%";
                                _imagebutton11.Text = _imagebutton11.Text + " " + top + "%";
                                break;
                            }
                            case "d":
                            {
                                _imagebutton8.Text = _imagebutton8.Text + " " + top + "%";
                                _imagebutton9.Text = _imagebutton9.Text + " " + second + "%";
                                _imagebutton10.Text = _imagebutton10.Text + " " + third + "%";
                                _imagebutton11.Text = _imagebutton11.Text + " " + fourth + "%";
                                break;
                            }
                        }

                        break;
                    }
                }

                // The flag keeps the lifeline used for the rest of the game. The captions with
                // percentages are replaced when _form2_show fills in the next question's answers.
                var_napovedapub = "1";
                _napovedapublikum.Enabled = System.Boolean.Parse("false".ToLower(cul));
                _napovedapublikum.Visible = System.Boolean.Parse("false".ToLower(cul));
                _zvukrep.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _zvuktimer.Enabled = System.Boolean.Parse("true".ToLower(cul));
                _timer2.Enabled = System.Boolean.Parse("true".ToLower(cul));
                return "";
            }
            catch (System.Exception ex)
            {
                ShowError(ex, "_napovedapublikum_click");
                return "";
            }
        }

        /// <summary>
        /// Builds the whole interface in one pass: first the handler table, then each form followed
        /// by its timers and child controls. Each control gets a name equal to its htControls key,
        /// a position, colours and a font; it then calls AddEvents, is added to its form and is
        /// registered. Colours are packed ARGB integers; for example, -16777216 is opaque black and
        /// -1 opaque white.
        /// </summary>
        private void initialize()
        {
            // Each key equals its method's name. Hashtable.Add throws on a duplicate key, and the
            // constructor would report that as a load error.
            this.htSubs.Add("_napovedapublikum_click",new b4p.del0(this._napovedapublikum_click));
            this.htSubs.Add("_form1_close",new b4p.del0(this._form1_close));
            this.htSubs.Add("_milionar_show",new b4p.del0(this._milionar_show));
            this.htSubs.Add("_intro_show",new b4p.del0(this._intro_show));
            this.htSubs.Add("_timer2_tick",new b4p.del0(this._timer2_tick));
            this.htSubs.Add("_timer3_tick",new b4p.del0(this._timer3_tick));
            this.htSubs.Add("_intro_close",new b4p.del0(this._intro_close));
            this.htSubs.Add("_milionarkonec_show",new b4p.del0(this._milionarkonec_show));
            this.htSubs.Add("_timer4_tick",new b4p.del0(this._timer4_tick));
            this.htSubs.Add("_zvukmenu_tick",new b4p.del0(this._zvukmenu_tick));
            this.htSubs.Add("_milionarkonectimer_tick",new b4p.del0(this._milionarkonectimer_tick));
            this.htSubs.Add("_imagebutton29_click",new b4p.del0(this._imagebutton29_click));
            this.htSubs.Add("_form2_show",new b4p.del0(this._form2_show));
            this.htSubs.Add("_timer1_tick",new b4p.del0(this._timer1_tick));
            this.htSubs.Add("_imagebutton8_click",new b4p.del0(this._imagebutton8_click));
            this.htSubs.Add("_form2_close",new b4p.del0(this._form2_close));
            this.htSubs.Add("_napinani_close",new b4p.del0(this._napinani_close));
            this.htSubs.Add("_form7_show",new b4p.del0(this._form7_show));
            this.htSubs.Add("_imagebutton9_click",new b4p.del0(this._imagebutton9_click));
            this.htSubs.Add("_napovedatelefon_click",new b4p.del0(this._napovedatelefon_click));
            this.htSubs.Add("_imagebutton3_click",new b4p.del0(this._imagebutton3_click));
            this.htSubs.Add("_teleftimer_tick",new b4p.del0(this._teleftimer_tick));
            this.htSubs.Add("_milionarkonec_close",new b4p.del0(this._milionarkonec_close));
            this.htSubs.Add("_imagebutton34_click",new b4p.del0(this._imagebutton34_click));
            this.htSubs.Add("_milionar_close",new b4p.del0(this._milionar_close));
            this.htSubs.Add("_app_start",new b4p.del0(this._app_start));
            this.htSubs.Add("_form1_show",new b4p.del0(this._form1_show));
            this.htSubs.Add("_zvuktimer_tick",new b4p.del0(this._zvuktimer_tick));
            this.htSubs.Add("_zvukrep_tick",new b4p.del0(this._zvukrep_tick));
            this.htSubs.Add("_mnukonec_click",new b4p.del0(this._mnukonec_click));
            this.htSubs.Add("_introtimer_tick",new b4p.del0(this._introtimer_tick));
            this.htSubs.Add("_napinani_show",new b4p.del0(this._napinani_show));
            this.htSubs.Add("_imagebutton4_click",new b4p.del0(this._imagebutton4_click));
            this.htSubs.Add("_imagebutton10_click",new b4p.del0(this._imagebutton10_click));
            this.htSubs.Add("_teltimer_tick",new b4p.del0(this._teltimer_tick));
            this.htSubs.Add("_imagebutton1_click",new b4p.del0(this._imagebutton1_click));
            this.htSubs.Add("_napoveda1_click",new b4p.del0(this._napoveda1_click));
            this.htSubs.Add("_form7_close",new b4p.del0(this._form7_close));
            this.htSubs.Add("_imagebutton11_click",new b4p.del0(this._imagebutton11_click));
            this.htSubs.Add("_imagebutton31_click",new b4p.del0(this._imagebutton31_click));
            this.htSubs.Add("_mnuabout_click",new b4p.del0(this._mnuabout_click));
            this.htSubs.Add("_globals",new b4p.del0(this._globals));
            // The intro form comes first because _app_start opens it right after setup.
            _intro = new CEnhancedForm(this);
            _intro.name = "_intro";
            _intro.Text = "Brisabex";
            _intro.BackColor = Color.FromArgb(-16777216);
            // The form's drawing surface is filled with its back colour before any bitmap or
            // control is placed on it.
            _intro.graphics.FillRectangle(new SolidBrush(_intro.BackColor), 0, 0, _intro.Width, _intro.Height);
            _intro.AddEvents();
            htControls.Add("_intro",_intro);
            // Caption area of the intro. It starts empty, and _introtimer_tick fills it at set
            // counts.
            _itext = new CEnhancedImageButton(this);
            _itext.name = "_itext";
            _itext.Left = 10;
            _itext.Top = 330;
            _itext.Width = 460;
            _itext.Height = 100;
            _itext.Text = "";
            _itext.BackColor = Color.FromArgb(-16777216);
            _itext.ForeColor = Color.FromArgb(-1);
            _itext.imageMode = "cCenterImage";
            _itext.Transparent = false;
            _itext.Enabled = true;
            _itext.Visible = true;
            _itext.Font = new System.Drawing.Font(_itext.Font.Name, 9, _itext.Font.Style);
            _itext.AddEvents();
            _intro.Controls.Add(_itext);
            htControls.Add("_itext",_itext);
            _introtimer = new CEnhancedTimer(this);
            _introtimer.name = "_introtimer";
            // Every timer is created disabled, and the handlers start each one when its form or
            // phase begins.
            _introtimer.Enabled = false;
            _introtimer.Interval = 1000;
            _introtimer.AddEvents();
            htControls.Add("_introtimer",_introtimer);
            // Intro picture. It starts with no image, and _introtimer_tick loads the numbered
            // pictures at set counts.
            _image1 = new CEnhancedImage(this);
            _image1.name = "_image1";
            _image1.Left = 10;
            _image1.Top = 15;
            _image1.Width = 460;
            _image1.Height = 310;
            _image1.BackColor = Color.FromArgb(-16777216);
            _image1.Enabled = true;
            _image1.Visible = true;
            _image1.MyImageMode = "cStretchImage";
            _image1.MyBitmap = Other.GetBitmapFromString("");
            _image1.AddEvents();
            _intro.Controls.Add(_image1);
            htControls.Add("_image1",_image1);
            _napinani = new CEnhancedForm(this);
            _napinani.name = "_napinani";
            _napinani.Text = "Milionář";
            _napinani.BackColor = Color.FromArgb(-2302756);
            _napinani.graphics.FillRectangle(new SolidBrush(_napinani.BackColor), 0, 0, _napinani.Width, _napinani.Height);
            _napinani.MyBitmap = Other.GetBitmapFromString("gamescoreboard.jpg");
            _napinani.AddEvents();
            htControls.Add("_napinani",_napinani);
            _timer4 = new CEnhancedTimer(this);
            _timer4.name = "_timer4";
            _timer4.Enabled = false;
            _timer4.Interval = 1000;
            _timer4.AddEvents();
            htControls.Add("_timer4",_timer4);
            // Shows the chosen answer on the suspense form; _napinani_show replaces the
            // placeholder text.
            _imagebutton30 = new CEnhancedImageButton(this);
            _imagebutton30.name = "_imagebutton30";
            _imagebutton30.Left = 0;
            _imagebutton30.Top = 170;
            _imagebutton30.Width = 480;
            _imagebutton30.Height = 135;
            _imagebutton30.Text = "ImageButton30";
            _imagebutton30.BackColor = Color.FromArgb(-2830136);
            _imagebutton30.ForeColor = Color.FromArgb(-256);
            _imagebutton30.imageMode = "cStretchImage";
            _imagebutton30.Transparent = false;
            _imagebutton30.Enabled = true;
            _imagebutton30.Visible = true;
            _imagebutton30.MyBitmap = Other.GetBitmapFromString("buttongame.jpg");
            _imagebutton30.Font = new System.Drawing.Font(_imagebutton30.Font.Name, 10, _imagebutton30.Font.Style);
            _imagebutton30.AddEvents();
            _napinani.Controls.Add(_imagebutton30);
            htControls.Add("_imagebutton30",_imagebutton30);
            _milionarkonec = new CEnhancedForm(this);
            _milionarkonec.name = "_milionarkonec";
            _milionarkonec.Text = "Milionar";
            _milionarkonec.BackColor = Color.FromArgb(-2302756);
            _milionarkonec.graphics.FillRectangle(new SolidBrush(_milionarkonec.BackColor), 0, 0, _milionarkonec.Width, _milionarkonec.Height);
            _milionarkonec.MyBitmap = Other.GetBitmapFromString("gamescoreboard.jpg");
            _milionarkonec.AddEvents();
            htControls.Add("_milionarkonec",_milionarkonec);
            _milionarkonectimer = new CEnhancedTimer(this);
            _milionarkonectimer.name = "_milionarkonectimer";
            _milionarkonectimer.Enabled = false;
            // A 100 ms interval makes the end-screen title change colour about ten times a second.
            _milionarkonectimer.Interval = 100;
            _milionarkonectimer.AddEvents();
            htControls.Add("_milionarkonectimer",_milionarkonectimer);
            _imagebutton34 = new CEnhancedImageButton(this);
            _imagebutton34.name = "_imagebutton34";
            _imagebutton34.Left = 315;
            _imagebutton34.Top = 380;
            _imagebutton34.Width = 155;
            _imagebutton34.Height = 40;
            _imagebutton34.Text = "Ulož";
            _imagebutton34.BackColor = Color.FromArgb(-32704);
            _imagebutton34.ForeColor = Color.FromArgb(-16777216);
            _imagebutton34.imageMode = "cCenterImage";
            _imagebutton34.Transparent = false;
            _imagebutton34.Enabled = true;
            // The save button, its prompt and the name box start hidden. _milionarkonec_show shows
            // them only after a full run.
            _imagebutton34.Visible = false;
            _imagebutton34.Font = new System.Drawing.Font(_imagebutton34.Font.Name, 7, _imagebutton34.Font.Style);
            _imagebutton34.AddEvents();
            _milionarkonec.Controls.Add(_imagebutton34);
            htControls.Add("_imagebutton34",_imagebutton34);
            _imagebutton33 = new CEnhancedImageButton(this);
            _imagebutton33.name = "_imagebutton33";
            _imagebutton33.Left = 10;
            _imagebutton33.Top = 340;
            _imagebutton33.Width = 295;
            _imagebutton33.Height = 40;
            _imagebutton33.Text = "Zadej své jméno:";
            _imagebutton33.BackColor = Color.FromArgb(-2830136);
            _imagebutton33.ForeColor = Color.FromArgb(-256);
            _imagebutton33.imageMode = "cCenterImage";
            _imagebutton33.Transparent = true;
            _imagebutton33.Enabled = true;
            _imagebutton33.Visible = false;
            _imagebutton33.Font = new System.Drawing.Font(_imagebutton33.Font.Name, 7, _imagebutton33.Font.Style);
            _imagebutton33.AddEvents();
            _milionarkonec.Controls.Add(_imagebutton33);
            htControls.Add("_imagebutton33",_imagebutton33);
            _textbox2 = new CEnhancedTextBox(this);
            _textbox2.name = "_textbox2";
            _textbox2.Left = 10;
            _textbox2.Top = 380;
            _textbox2.Width = 300;
            _textbox2.Height = 40;
            _textbox2.Text = "";
            _textbox2.BackColor = Color.FromArgb(-256);
            _textbox2.ForeColor = Color.FromArgb(-16777216);
            _textbox2.Enabled = true;
            _textbox2.Visible = false;
            _textbox2.Font = new System.Drawing.Font(_textbox2.Font.Name, 7, _textbox2.Font.Style);
            _textbox2.multiline = true;
            _textbox2.AddEvents();
            _milionarkonec.Controls.Add(_textbox2);
            htControls.Add("_textbox2",_textbox2);
            _imagebutton32 = new CEnhancedImageButton(this);
            _imagebutton32.name = "_imagebutton32";
            _imagebutton32.Left = 65;
            _imagebutton32.Top = 0;
            _imagebutton32.Width = 350;
            _imagebutton32.Height = 20;
            _imagebutton32.Text = "Milionáři";
            _imagebutton32.BackColor = Color.FromArgb(-2830136);
            _imagebutton32.ForeColor = Color.FromArgb(-256);
            _imagebutton32.imageMode = "cCenterImage";
            _imagebutton32.Transparent = true;
            _imagebutton32.Enabled = true;
            _imagebutton32.Visible = true;
            _imagebutton32.Font = new System.Drawing.Font(_imagebutton32.Font.Name, 8, _imagebutton32.Font.Style);
            _imagebutton32.AddEvents();
            _milionarkonec.Controls.Add(_imagebutton32);
            htControls.Add("_imagebutton32",_imagebutton32);
            // Score list box. _milionarkonec_show and _imagebutton34_click replace its placeholder
            // text with the contents of Hiscore.ami.
            _textbox1 = new CEnhancedTextBox(this);
            _textbox1.name = "_textbox1";
            _textbox1.Left = 10;
            _textbox1.Top = 25;
            _textbox1.Width = 460;
            _textbox1.Height = 305;
            _textbox1.Text = "TextBox1";
            _textbox1.BackColor = Color.FromArgb(-12582848);
            _textbox1.ForeColor = Color.FromArgb(-1);
            _textbox1.Enabled = true;
            _textbox1.Visible = true;
            _textbox1.Font = new System.Drawing.Font(_textbox1.Font.Name, 8, _textbox1.Font.Style);
            _textbox1.multiline = true;
            _textbox1.AddEvents();
            _milionarkonec.Controls.Add(_textbox1);
            htControls.Add("_textbox1",_textbox1);
            _imagebutton31 = new CEnhancedImageButton(this);
            _imagebutton31.name = "_imagebutton31";
            _imagebutton31.Left = 5;
            _imagebutton31.Top = 425;
            _imagebutton31.Width = 470;
            _imagebutton31.Height = 40;
            _imagebutton31.Text = "Konec hry";
            _imagebutton31.BackColor = Color.FromArgb(-2830136);
            _imagebutton31.ForeColor = Color.FromArgb(-256);
            _imagebutton31.imageMode = "cCenterImage";
            _imagebutton31.Transparent = true;
            _imagebutton31.Enabled = true;
            _imagebutton31.Visible = true;
            _imagebutton31.Font = new System.Drawing.Font(_imagebutton31.Font.Name, 10, _imagebutton31.Font.Style);
            _imagebutton31.AddEvents();
            _milionarkonec.Controls.Add(_imagebutton31);
            htControls.Add("_imagebutton31",_imagebutton31);
            // Prize caption. _milionarkonec_show writes the amount won into it.
            _imagebutton29 = new CEnhancedImageButton(this);
            _imagebutton29.name = "_imagebutton29";
            _imagebutton29.Left = 5;
            _imagebutton29.Top = 465;
            _imagebutton29.Width = 470;
            _imagebutton29.Height = 40;
            _imagebutton29.Text = "ImageButton29";
            _imagebutton29.BackColor = Color.FromArgb(-2830136);
            _imagebutton29.ForeColor = Color.FromArgb(-256);
            _imagebutton29.imageMode = "cCenterImage";
            _imagebutton29.Transparent = true;
            _imagebutton29.Enabled = true;
            _imagebutton29.Visible = true;
            _imagebutton29.Font = new System.Drawing.Font(_imagebutton29.Font.Name, 10, _imagebutton29.Font.Style);
            _imagebutton29.AddEvents();
            _milionarkonec.Controls.Add(_imagebutton29);
            htControls.Add("_imagebutton29",_imagebutton29);
            // About form. It is built empty here, and _form7_show fills its picture and text each
            // time it opens.
            _form7 = new CEnhancedForm(this);
            _form7.name = "_form7";
            _form7.Text = "Windows Mobile Downloads";
            _form7.BackColor = Color.FromArgb(-16777216);
            _form7.graphics.FillRectangle(new SolidBrush(_form7.BackColor), 0, 0, _form7.Width, _form7.Height);
            _form7.AddEvents();
            htControls.Add("_form7",_form7);
            _label2 = new CEnhancedLabel(this);
            _label2.name = "_label2";
            _label2.Left = 5;
            _label2.Top = 275;
            _label2.Width = 470;
            _label2.Height = 255;
            _label2.Text = "";
            _label2.BackColor = Color.FromArgb(-16777216);
            _label2.ForeColor = Color.FromArgb(-1);
            _label2.Enabled = true;
            _label2.Visible = true;
            _label2.Font = new System.Drawing.Font(_label2.Font.Name, 10, _label2.Font.Style);
            _form7.Controls.Add(_label2);
            htControls.Add("_label2",_label2);
            _image2 = new CEnhancedImage(this);
            _image2.name = "_image2";
            _image2.Left = 5;
            _image2.Top = 5;
            _image2.Width = 470;
            _image2.Height = 270;
            _image2.BackColor = Color.FromArgb(-16777216);
            _image2.Enabled = true;
            _image2.Visible = true;
            _image2.MyImageMode = "cStretchImage";
            _image2.MyBitmap = Other.GetBitmapFromString("");
            _image2.AddEvents();
            _form7.Controls.Add(_image2);
            htControls.Add("_image2",_image2);
            // Main menu form, with its title picture and the captioned buttons that _form1_show
            // names.
            _form1 = new CEnhancedForm(this);
            _form1.name = "_form1";
            _form1.Text = "Milionář VGA";
            _form1.BackColor = Color.FromArgb(-2302756);
            _form1.graphics.FillRectangle(new SolidBrush(_form1.BackColor), 0, 0, _form1.Width, _form1.Height);
            _form1.MyBitmap = Other.GetBitmapFromString("title.jpg");
            _form1.AddEvents();
            htControls.Add("_form1",_form1);
            _imagebutton39 = new CEnhancedImageButton(this);
            _imagebutton39.name = "_imagebutton39";
            _imagebutton39.Left = 405;
            _imagebutton39.Top = 0;
            _imagebutton39.Width = 75;
            _imagebutton39.Height = 30;
            _imagebutton39.Text = "VGA";
            _imagebutton39.BackColor = Color.FromArgb(-2830136);
            _imagebutton39.ForeColor = Color.FromArgb(-1);
            _imagebutton39.imageMode = "cCenterImage";
            _imagebutton39.Transparent = true;
            _imagebutton39.Enabled = true;
            _imagebutton39.Visible = true;
            _imagebutton39.Font = new System.Drawing.Font(_imagebutton39.Font.Name, 6, _imagebutton39.Font.Style);
            _imagebutton39.AddEvents();
            _form1.Controls.Add(_imagebutton39);
            htControls.Add("_imagebutton39",_imagebutton39);
            _zvukmenu = new CEnhancedTimer(this);
            _zvukmenu.name = "_zvukmenu";
            _zvukmenu.Enabled = false;
            // 29000 ms: the gap between repeats of the menu tune.
            _zvukmenu.Interval = 29000;
            _zvukmenu.AddEvents();
            htControls.Add("_zvukmenu",_zvukmenu);
            // Clock line of the menu; _timer1_tick rewrites it every 100 ms.
            _imagebutton6 = new CEnhancedImageButton(this);
            _imagebutton6.name = "_imagebutton6";
            _imagebutton6.Left = 40;
            _imagebutton6.Top = 0;
            _imagebutton6.Width = 400;
            _imagebutton6.Height = 30;
            _imagebutton6.Text = "";
            _imagebutton6.BackColor = Color.FromArgb(-1052689);
            _imagebutton6.ForeColor = Color.FromArgb(-789517);
            _imagebutton6.imageMode = "cCenterImage";
            _imagebutton6.Transparent = true;
            _imagebutton6.Enabled = true;
            _imagebutton6.Visible = true;
            _imagebutton6.Font = new System.Drawing.Font(_imagebutton6.Font.Name, 7, _imagebutton6.Font.Style);
            _imagebutton6.AddEvents();
            _form1.Controls.Add(_imagebutton6);
            htControls.Add("_imagebutton6",_imagebutton6);
            _timer1 = new CEnhancedTimer(this);
            _timer1.name = "_timer1";
            _timer1.Enabled = false;
            // Drives the menu animation and the clock every 100 ms.
            _timer1.Interval = 100;
            _timer1.AddEvents();
            htControls.Add("_timer1",_timer1);
            _imagebutton5 = new CEnhancedImageButton(this);
            _imagebutton5.name = "_imagebutton5";
            _imagebutton5.Left = 25;
            _imagebutton5.Top = 35;
            _imagebutton5.Width = 430;
            _imagebutton5.Height = 30;
            _imagebutton5.Text = "";
            _imagebutton5.BackColor = Color.FromArgb(-8323073);
            _imagebutton5.ForeColor = Color.FromArgb(-1);
            _imagebutton5.imageMode = "cCenterImage";
            _imagebutton5.Transparent = true;
            _imagebutton5.Enabled = true;
            _imagebutton5.Visible = true;
            _imagebutton5.Font = new System.Drawing.Font(_imagebutton5.Font.Name, 7, _imagebutton5.Font.Style);
            _imagebutton5.AddEvents();
            _form1.Controls.Add(_imagebutton5);
            htControls.Add("_imagebutton5",_imagebutton5);
            _imagebutton4 = new CEnhancedImageButton(this);
            _imagebutton4.name = "_imagebutton4";
            _imagebutton4.Left = 40;
            _imagebutton4.Top = 385;
            _imagebutton4.Width = 400;
            _imagebutton4.Height = 130;
            _imagebutton4.Text = "";
            _imagebutton4.BackColor = Color.FromArgb(-2830136);
            _imagebutton4.ForeColor = Color.FromArgb(-1);
            _imagebutton4.imageMode = "cCenterImage";
            _imagebutton4.Transparent = true;
            _imagebutton4.Enabled = true;
            _imagebutton4.Visible = true;
            _imagebutton4.Font = new System.Drawing.Font(_imagebutton4.Font.Name, 10, _imagebutton4.Font.Style);
            _imagebutton4.AddEvents();
            _form1.Controls.Add(_imagebutton4);
            htControls.Add("_imagebutton4",_imagebutton4);
            _imagebutton3 = new CEnhancedImageButton(this);
            _imagebutton3.name = "_imagebutton3";
            _imagebutton3.Left = 40;
            _imagebutton3.Top = 230;
            _imagebutton3.Width = 400;
            _imagebutton3.Height = 130;
            _imagebutton3.Text = "";
            _imagebutton3.BackColor = Color.FromArgb(-2830136);
            _imagebutton3.ForeColor = Color.FromArgb(-1);
            _imagebutton3.imageMode = "cCenterImage";
            _imagebutton3.Transparent = true;
            _imagebutton3.Enabled = true;
            _imagebutton3.Visible = true;
            _imagebutton3.Font = new System.Drawing.Font(_imagebutton3.Font.Name, 10, _imagebutton3.Font.Style);
            _imagebutton3.AddEvents();
            _form1.Controls.Add(_imagebutton3);
            htControls.Add("_imagebutton3",_imagebutton3);
            // The three large menu buttons start without captions; _form1_show sets them each time
            // the menu opens.
            _imagebutton1 = new CEnhancedImageButton(this);
            _imagebutton1.name = "_imagebutton1";
            _imagebutton1.Left = 40;
            _imagebutton1.Top = 75;
            _imagebutton1.Width = 400;
            _imagebutton1.Height = 130;
            _imagebutton1.Text = "";
            _imagebutton1.BackColor = Color.FromArgb(-2830136);
            _imagebutton1.ForeColor = Color.FromArgb(-1);
            _imagebutton1.imageMode = "cCenterImage";
            _imagebutton1.Transparent = true;
            _imagebutton1.Enabled = true;
            _imagebutton1.Visible = true;
            _imagebutton1.Font = new System.Drawing.Font(_imagebutton1.Font.Name, 10, _imagebutton1.Font.Style);
            _imagebutton1.AddEvents();
            _form1.Controls.Add(_imagebutton1);
            htControls.Add("_imagebutton1",_imagebutton1);
            _mnukonec = new CEnhancedMenu(this);
            _mnukonec.name = "_mnukonec";
            _mnukonec.Text = "Konec";
            _mnukonec.Enabled = true;
            _mnukonec.Checked = false;
            // Both menu items are attached by the name "_form1", which is already registered in
            // htControls at this point.
            _mnukonec.AddToObject("_form1");
            _mnukonec.AddEvents();
            htControls.Add("_mnukonec",_mnukonec);
            _mnuabout = new CEnhancedMenu(this);
            _mnuabout.name = "_mnuabout";
            _mnuabout.Text = "O Aplikaci";
            _mnuabout.Enabled = true;
            _mnuabout.Checked = false;
            _mnuabout.AddToObject("_form1");
            _mnuabout.AddEvents();
            htControls.Add("_mnuabout",_mnuabout);
            // Prize ladder form. Fifteen rung buttons follow, from _imagebutton28 at the top down
            // to _imagebutton14 at the bottom, and _milionar_show recolours them by var_pozice.
            _milionar = new CEnhancedForm(this);
            _milionar.name = "_milionar";
            _milionar.Text = "Milionář";
            _milionar.BackColor = Color.FromArgb(-2302756);
            _milionar.graphics.FillRectangle(new SolidBrush(_milionar.BackColor), 0, 0, _milionar.Width, _milionar.Height);
            _milionar.MyBitmap = Other.GetBitmapFromString("gamescoreboard.jpg");
            _milionar.AddEvents();
            htControls.Add("_milionar",_milionar);
            _imagebutton28 = new CEnhancedImageButton(this);
            _imagebutton28.name = "_imagebutton28";
            _imagebutton28.Left = 35;
            _imagebutton28.Top = 10;
            _imagebutton28.Width = 410;
            _imagebutton28.Height = 55;
            _imagebutton28.Text = "10 000 000";
            _imagebutton28.BackColor = Color.FromArgb(-4144960);
            _imagebutton28.ForeColor = Color.FromArgb(-16777216);
            _imagebutton28.imageMode = "cCenterImage";
            _imagebutton28.Transparent = true;
            _imagebutton28.Enabled = true;
            _imagebutton28.Visible = true;
            _imagebutton28.Font = new System.Drawing.Font(_imagebutton28.Font.Name, 12, _imagebutton28.Font.Style);
            _imagebutton28.AddEvents();
            _milionar.Controls.Add(_imagebutton28);
            htControls.Add("_imagebutton28",_imagebutton28);
            _imagebutton27 = new CEnhancedImageButton(this);
            _imagebutton27.name = "_imagebutton27";
            _imagebutton27.Left = 255;
            _imagebutton27.Top = 70;
            _imagebutton27.Width = 190;
            _imagebutton27.Height = 50;
            _imagebutton27.Text = "5 000 000";
            _imagebutton27.BackColor = Color.FromArgb(-4144960);
            _imagebutton27.ForeColor = Color.FromArgb(-16777216);
            _imagebutton27.imageMode = "cCenterImage";
            _imagebutton27.Transparent = true;
            _imagebutton27.Enabled = true;
            _imagebutton27.Visible = true;
            _imagebutton27.Font = new System.Drawing.Font(_imagebutton27.Font.Name, 8, _imagebutton27.Font.Style);
            _imagebutton27.AddEvents();
            _milionar.Controls.Add(_imagebutton27);
            htControls.Add("_imagebutton27",_imagebutton27);
            _imagebutton26 = new CEnhancedImageButton(this);
            _imagebutton26.name = "_imagebutton26";
            _imagebutton26.Left = 255;
            _imagebutton26.Top = 120;
            _imagebutton26.Width = 190;
            _imagebutton26.Height = 50;
            _imagebutton26.Text = "2 500 000";
            _imagebutton26.BackColor = Color.FromArgb(-4144960);
            _imagebutton26.ForeColor = Color.FromArgb(-16777216);
            _imagebutton26.imageMode = "cCenterImage";
            _imagebutton26.Transparent = true;
            _imagebutton26.Enabled = true;
            _imagebutton26.Visible = true;
            _imagebutton26.Font = new System.Drawing.Font(_imagebutton26.Font.Name, 8, _imagebutton26.Font.Style);
            _imagebutton26.AddEvents();
            _milionar.Controls.Add(_imagebutton26);
            htControls.Add("_imagebutton26",_imagebutton26);
            _imagebutton25 = new CEnhancedImageButton(this);
            _imagebutton25.name = "_imagebutton25";
            _imagebutton25.Left = 255;
            _imagebutton25.Top = 170;
            _imagebutton25.Width = 190;
            _imagebutton25.Height = 50;
            _imagebutton25.Text = "1 250 000";
            _imagebutton25.BackColor = Color.FromArgb(-4144960);
            _imagebutton25.ForeColor = Color.FromArgb(-16777216);
            _imagebutton25.imageMode = "cCenterImage";
            _imagebutton25.Transparent = true;
            _imagebutton25.Enabled = true;
            _imagebutton25.Visible = true;
            _imagebutton25.Font = new System.Drawing.Font(_imagebutton25.Font.Name, 8, _imagebutton25.Font.Style);
            _imagebutton25.AddEvents();
            _milionar.Controls.Add(_imagebutton25);
            htControls.Add("_imagebutton25",_imagebutton25);
            _imagebutton24 = new CEnhancedImageButton(this);
            _imagebutton24.name = "_imagebutton24";
            _imagebutton24.Left = 255;
            _imagebutton24.Top = 220;
            _imagebutton24.Width = 190;
            _imagebutton24.Height = 50;
            _imagebutton24.Text = "640 000";
            _imagebutton24.BackColor = Color.FromArgb(-4144960);
            _imagebutton24.ForeColor = Color.FromArgb(-16777216);
            _imagebutton24.imageMode = "cCenterImage";
            _imagebutton24.Transparent = true;
            _imagebutton24.Enabled = true;
            _imagebutton24.Visible = true;
            _imagebutton24.Font = new System.Drawing.Font(_imagebutton24.Font.Name, 8, _imagebutton24.Font.Style);
            _imagebutton24.AddEvents();
            _milionar.Controls.Add(_imagebutton24);
            htControls.Add("_imagebutton24",_imagebutton24);
            _imagebutton23 = new CEnhancedImageButton(this);
            _imagebutton23.name = "_imagebutton23";
            _imagebutton23.Left = 255;
            _imagebutton23.Top = 270;
            _imagebutton23.Width = 190;
            _imagebutton23.Height = 50;
            _imagebutton23.Text = "320 000";
            _imagebutton23.BackColor = Color.FromArgb(-4144960);
            _imagebutton23.ForeColor = Color.FromArgb(-16777216);
            _imagebutton23.imageMode = "cCenterImage";
            _imagebutton23.Transparent = true;
            _imagebutton23.Enabled = true;
            _imagebutton23.Visible = true;
            _imagebutton23.Font = new System.Drawing.Font(_imagebutton23.Font.Name, 8, _imagebutton23.Font.Style);
            _imagebutton23.AddEvents();
            _milionar.Controls.Add(_imagebutton23);
            htControls.Add("_imagebutton23",_imagebutton23);
            _imagebutton22 = new CEnhancedImageButton(this);
            _imagebutton22.name = "_imagebutton22";
            _imagebutton22.Left = 255;
            _imagebutton22.Top = 320;
            _imagebutton22.Width = 190;
            _imagebutton22.Height = 50;
            _imagebutton22.Text = "160 000";
            _imagebutton22.BackColor = Color.FromArgb(-4144960);
            _imagebutton22.ForeColor = Color.FromArgb(-16777216);
            _imagebutton22.imageMode = "cCenterImage";
            _imagebutton22.Transparent = true;
            _imagebutton22.Enabled = true;
            _imagebutton22.Visible = true;
            _imagebutton22.Font = new System.Drawing.Font(_imagebutton22.Font.Name, 8, _imagebutton22.Font.Style);
            _imagebutton22.AddEvents();
            _milionar.Controls.Add(_imagebutton22);
            htControls.Add("_imagebutton22",_imagebutton22);
            _imagebutton21 = new CEnhancedImageButton(this);
            _imagebutton21.name = "_imagebutton21";
            _imagebutton21.Left = 255;
            _imagebutton21.Top = 370;
            _imagebutton21.Width = 190;
            _imagebutton21.Height = 50;
            _imagebutton21.Text = "80 000";
            _imagebutton21.BackColor = Color.FromArgb(-4144960);
            _imagebutton21.ForeColor = Color.FromArgb(-16777216);
            _imagebutton21.imageMode = "cCenterImage";
            _imagebutton21.Transparent = true;
            _imagebutton21.Enabled = true;
            _imagebutton21.Visible = true;
            _imagebutton21.Font = new System.Drawing.Font(_imagebutton21.Font.Name, 8, _imagebutton21.Font.Style);
            _imagebutton21.AddEvents();
            _milionar.Controls.Add(_imagebutton21);
            htControls.Add("_imagebutton21",_imagebutton21);
            _imagebutton20 = new CEnhancedImageButton(this);
            _imagebutton20.name = "_imagebutton20";
            _imagebutton20.Left = 35;
            _imagebutton20.Top = 70;
            _imagebutton20.Width = 160;
            _imagebutton20.Height = 50;
            _imagebutton20.Text = "40 000";
            _imagebutton20.BackColor = Color.FromArgb(-4144960);
            _imagebutton20.ForeColor = Color.FromArgb(-16777216);
            _imagebutton20.imageMode = "cCenterImage";
            _imagebutton20.Transparent = true;
            _imagebutton20.Enabled = true;
            _imagebutton20.Visible = true;
            _imagebutton20.Font = new System.Drawing.Font(_imagebutton20.Font.Name, 8, _imagebutton20.Font.Style);
            _imagebutton20.AddEvents();
            _milionar.Controls.Add(_imagebutton20);
            htControls.Add("_imagebutton20",_imagebutton20);
            _imagebutton19 = new CEnhancedImageButton(this);
            _imagebutton19.name = "_imagebutton19";
            _imagebutton19.Left = 35;
            _imagebutton19.Top = 120;
            _imagebutton19.Width = 160;
            _imagebutton19.Height = 50;
            _imagebutton19.Text = "20 000";
            _imagebutton19.BackColor = Color.FromArgb(-4144960);
            _imagebutton19.ForeColor = Color.FromArgb(-16777216);
            _imagebutton19.imageMode = "cCenterImage";
            _imagebutton19.Transparent = true;
            _imagebutton19.Enabled = true;
            _imagebutton19.Visible = true;
            _imagebutton19.Font = new System.Drawing.Font(_imagebutton19.Font.Name, 8, _imagebutton19.Font.Style);
            _imagebutton19.AddEvents();
            _milionar.Controls.Add(_imagebutton19);
            htControls.Add("_imagebutton19",_imagebutton19);
            _imagebutton18 = new CEnhancedImageButton(this);
            _imagebutton18.name = "_imagebutton18";
            _imagebutton18.Left = 35;
            _imagebutton18.Top = 170;
            _imagebutton18.Width = 160;
            _imagebutton18.Height = 50;
            _imagebutton18.Text = "10 000";
            _imagebutton18.BackColor = Color.FromArgb(-4144960);
            _imagebutton18.ForeColor = Color.FromArgb(-16777216);
            _imagebutton18.imageMode = "cCenterImage";
            _imagebutton18.Transparent = true;
            _imagebutton18.Enabled = true;
            _imagebutton18.Visible = true;
            _imagebutton18.Font = new System.Drawing.Font(_imagebutton18.Font.Name, 8, _imagebutton18.Font.Style);
            _imagebutton18.AddEvents();
            _milionar.Controls.Add(_imagebutton18);
            htControls.Add("_imagebutton18",_imagebutton18);
            _imagebutton17 = new CEnhancedImageButton(this);
            _imagebutton17.name = "_imagebutton17";
            _imagebutton17.Left = 35;
            _imagebutton17.Top = 220;
            _imagebutton17.Width = 160;
            _imagebutton17.Height = 50;
            _imagebutton17.Text = "5000";
            _imagebutton17.BackColor = Color.FromArgb(-4144960);
            _imagebutton17.ForeColor = Color.FromArgb(-16777216);
            _imagebutton17.imageMode = "cCenterImage";
            _imagebutton17.Transparent = true;
            _imagebutton17.Enabled = true;
            _imagebutton17.Visible = true;
            _imagebutton17.Font = new System.Drawing.Font(_imagebutton17.Font.Name, 8, _imagebutton17.Font.Style);
            _imagebutton17.AddEvents();
            _milionar.Controls.Add(_imagebutton17);
            htControls.Add("_imagebutton17",_imagebutton17);
            _imagebutton16 = new CEnhancedImageButton(this);
            _imagebutton16.name = "_imagebutton16";
            _imagebutton16.Left = 35;
            _imagebutton16.Top = 270;
            _imagebutton16.Width = 160;
            _imagebutton16.Height = 50;
            _imagebutton16.Text = "3000";
            _imagebutton16.BackColor = Color.FromArgb(-4144960);
            _imagebutton16.ForeColor = Color.FromArgb(-16777216);
            _imagebutton16.imageMode = "cCenterImage";
            _imagebutton16.Transparent = true;
            _imagebutton16.Enabled = true;
            _imagebutton16.Visible = true;
            _imagebutton16.Font = new System.Drawing.Font(_imagebutton16.Font.Name, 8, _imagebutton16.Font.Style);
            _imagebutton16.AddEvents();
            _milionar.Controls.Add(_imagebutton16);
            htControls.Add("_imagebutton16",_imagebutton16);
            _imagebutton15 = new CEnhancedImageButton(this);
            _imagebutton15.name = "_imagebutton15";
            _imagebutton15.Left = 35;
            _imagebutton15.Top = 320;
            _imagebutton15.Width = 160;
            _imagebutton15.Height = 50;
            _imagebutton15.Text = "2000";
            _imagebutton15.BackColor = Color.FromArgb(-4144960);
            _imagebutton15.ForeColor = Color.FromArgb(-16777216);
            _imagebutton15.imageMode = "cCenterImage";
            _imagebutton15.Transparent = true;
            _imagebutton15.Enabled = true;
            _imagebutton15.Visible = true;
            _imagebutton15.Font = new System.Drawing.Font(_imagebutton15.Font.Name, 8, _imagebutton15.Font.Style);
            _imagebutton15.AddEvents();
            _milionar.Controls.Add(_imagebutton15);
            htControls.Add("_imagebutton15",_imagebutton15);
            _imagebutton14 = new CEnhancedImageButton(this);
            _imagebutton14.name = "_imagebutton14";
            _imagebutton14.Left = 35;
            _imagebutton14.Top = 370;
            _imagebutton14.Width = 160;
            _imagebutton14.Height = 50;
            _imagebutton14.Text = "1000";
            _imagebutton14.BackColor = Color.FromArgb(-4144960);
            _imagebutton14.ForeColor = Color.FromArgb(-16777216);
            _imagebutton14.imageMode = "cCenterImage";
            _imagebutton14.Transparent = true;
            _imagebutton14.Enabled = true;
            _imagebutton14.Visible = true;
            _imagebutton14.Font = new System.Drawing.Font(_imagebutton14.Font.Name, 8, _imagebutton14.Font.Style);
            _imagebutton14.AddEvents();
            _milionar.Controls.Add(_imagebutton14);
            htControls.Add("_imagebutton14",_imagebutton14);
            _timer3 = new CEnhancedTimer(this);
            _timer3.name = "_timer3";
            _timer3.Enabled = false;
            // _milionar_show replaces this interval before each start.
            _timer3.Interval = 1000;
            _timer3.AddEvents();
            htControls.Add("_timer3",_timer3);
            // Result text on the ladder. _milionar_show clears it, then writes the right-answer or
            // wrong-answer message.
            _imagebutton13 = new CEnhancedImageButton(this);
            _imagebutton13.name = "_imagebutton13";
            _imagebutton13.Left = 10;
            _imagebutton13.Top = 425;
            _imagebutton13.Width = 460;
            _imagebutton13.Height = 100;
            _imagebutton13.Text = "ImageButton13";
            _imagebutton13.BackColor = Color.FromArgb(-256);
            _imagebutton13.ForeColor = Color.FromArgb(-256);
            _imagebutton13.imageMode = "cCenterImage";
            _imagebutton13.Transparent = true;
            _imagebutton13.Enabled = true;
            _imagebutton13.Visible = true;
            _imagebutton13.Font = new System.Drawing.Font(_imagebutton13.Font.Name, 8, _imagebutton13.Font.Style);
            _imagebutton13.AddEvents();
            _milionar.Controls.Add(_imagebutton13);
            htControls.Add("_imagebutton13",_imagebutton13);
            // Question form: the lifeline buttons, the countdown, the four answer buttons and the
            // question label.
            _form2 = new CEnhancedForm(this);
            _form2.name = "_form2";
            _form2.Text = "Milionář";
            _form2.BackColor = Color.FromArgb(-2302756);
            _form2.graphics.FillRectangle(new SolidBrush(_form2.BackColor), 0, 0, _form2.Width, _form2.Height);
            _form2.MyBitmap = Other.GetBitmapFromString("gamescreen.jpg");
            _form2.AddEvents();
            htControls.Add("_form2",_form2);
            _napovedapublikum = new CEnhancedImageButton(this);
            _napovedapublikum.name = "_napovedapublikum";
            _napovedapublikum.Left = 375;
            _napovedapublikum.Top = 320;
            _napovedapublikum.Width = 80;
            _napovedapublikum.Height = 70;
            _napovedapublikum.Text = "";
            _napovedapublikum.BackColor = Color.FromArgb(-2830136);
            _napovedapublikum.ForeColor = Color.FromArgb(-16777216);
            _napovedapublikum.imageMode = "cStretchImage";
            _napovedapublikum.Transparent = false;
            _napovedapublikum.Enabled = true;
            _napovedapublikum.Visible = true;
            _napovedapublikum.MyBitmap = Other.GetBitmapFromString("people.jpg");
            _napovedapublikum.Font = new System.Drawing.Font(_napovedapublikum.Font.Name, 9, _napovedapublikum.Font.Style);
            _napovedapublikum.AddEvents();
            _form2.Controls.Add(_napovedapublikum);
            htControls.Add("_napovedapublikum",_napovedapublikum);
            _teltimer = new CEnhancedTimer(this);
            _teltimer.name = "_teltimer";
            _teltimer.Enabled = false;
            // _napovedatelefon_click replaces this with 8 to 14 s before each start.
            _teltimer.Interval = 5000;
            _teltimer.AddEvents();
            htControls.Add("_teltimer",_teltimer);
            _teleftimer = new CEnhancedTimer(this);
            _teleftimer.name = "_teleftimer";
            _teleftimer.Enabled = false;
            _teleftimer.Interval = 100;
            _teleftimer.AddEvents();
            htControls.Add("_teleftimer",_teleftimer);
            _napovedatelefon = new CEnhancedImageButton(this);
            _napovedatelefon.name = "_napovedatelefon";
            _napovedatelefon.Left = 125;
            _napovedatelefon.Top = 310;
            _napovedatelefon.Width = 80;
            _napovedatelefon.Height = 80;
            _napovedatelefon.Text = "";
            _napovedatelefon.BackColor = Color.FromArgb(-2830136);
            _napovedatelefon.ForeColor = Color.FromArgb(-16777216);
            _napovedatelefon.imageMode = "cStretchImage";
            _napovedatelefon.Transparent = false;
            _napovedatelefon.Enabled = true;
            _napovedatelefon.Visible = true;
            _napovedatelefon.MyBitmap = Other.GetBitmapFromString("phone.jpg");
            _napovedatelefon.Font = new System.Drawing.Font(_napovedatelefon.Font.Name, 9, _napovedatelefon.Font.Style);
            _napovedatelefon.AddEvents();
            _form2.Controls.Add(_napovedatelefon);
            htControls.Add("_napovedatelefon",_napovedatelefon);
            _napoveda1 = new CEnhancedImageButton(this);
            _napoveda1.name = "_napoveda1";
            _napoveda1.Left = 25;
            _napoveda1.Top = 315;
            _napoveda1.Width = 75;
            _napoveda1.Height = 75;
            _napoveda1.Text = "";
            _napoveda1.BackColor = Color.FromArgb(-2830136);
            _napoveda1.ForeColor = Color.FromArgb(-16777216);
            _napoveda1.imageMode = "cStretchImage";
            _napoveda1.Transparent = false;
            _napoveda1.Enabled = true;
            _napoveda1.Visible = true;
            _napoveda1.MyBitmap = Other.GetBitmapFromString("5050.jpg");
            _napoveda1.Font = new System.Drawing.Font(_napoveda1.Font.Name, 9, _napoveda1.Font.Style);
            _napoveda1.AddEvents();
            _form2.Controls.Add(_napoveda1);
            htControls.Add("_napoveda1",_napoveda1);
            _zvukrep = new CEnhancedTimer(this);
            _zvukrep.name = "_zvukrep";
            _zvukrep.Enabled = false;
            // _zvuktimer_tick replaces this with the repeat gap for the level.
            _zvukrep.Interval = 1000;
            _zvukrep.AddEvents();
            htControls.Add("_zvukrep",_zvukrep);
            _zvuktimer = new CEnhancedTimer(this);
            _zvuktimer.name = "_zvuktimer";
            _zvuktimer.Enabled = false;
            // 3 s delay between a question appearing and its theme starting.
            _zvuktimer.Interval = 3000;
            _zvuktimer.AddEvents();
            htControls.Add("_zvuktimer",_zvuktimer);
            // Countdown display; _timer2_tick writes the seconds left into it.
            _imagebutton12 = new CEnhancedImageButton(this);
            _imagebutton12.name = "_imagebutton12";
            _imagebutton12.Left = 250;
            _imagebutton12.Top = 320;
            _imagebutton12.Width = 75;
            _imagebutton12.Height = 60;
            _imagebutton12.Text = " ";
            _imagebutton12.BackColor = Color.FromArgb(-2830136);
            _imagebutton12.ForeColor = Color.FromArgb(-1);
            _imagebutton12.imageMode = "cCenterImage";
            _imagebutton12.Transparent = true;
            _imagebutton12.Enabled = true;
            _imagebutton12.Visible = true;
            _imagebutton12.Font = new System.Drawing.Font(_imagebutton12.Font.Name, 10, _imagebutton12.Font.Style);
            _imagebutton12.AddEvents();
            _form2.Controls.Add(_imagebutton12);
            htControls.Add("_imagebutton12",_imagebutton12);
            _timer2 = new CEnhancedTimer(this);
            _timer2.name = "_timer2";
            _timer2.Enabled = false;
            // One tick per second of the answer countdown.
            _timer2.Interval = 1000;
            _timer2.AddEvents();
            htControls.Add("_timer2",_timer2);
            // The four answer buttons: _imagebutton8 and _imagebutton9 in the upper row,
            // _imagebutton10 and _imagebutton11 below. They match letters a to d in the click
            // handlers and the lifelines.
            _imagebutton11 = new CEnhancedImageButton(this);
            _imagebutton11.name = "_imagebutton11";
            _imagebutton11.Left = 240;
            _imagebutton11.Top = 465;
            _imagebutton11.Width = 240;
            _imagebutton11.Height = 65;
            _imagebutton11.Text = "ImageButton8";
            _imagebutton11.BackColor = Color.FromArgb(-2830136);
            _imagebutton11.ForeColor = Color.FromArgb(-1);
            _imagebutton11.imageMode = "cStretchImage";
            _imagebutton11.Transparent = false;
            _imagebutton11.Enabled = true;
            _imagebutton11.Visible = true;
            _imagebutton11.MyBitmap = Other.GetBitmapFromString("buttongame.jpg");
            _imagebutton11.Font = new System.Drawing.Font(_imagebutton11.Font.Name, 7, _imagebutton11.Font.Style);
            _imagebutton11.AddEvents();
            _form2.Controls.Add(_imagebutton11);
            htControls.Add("_imagebutton11",_imagebutton11);
            _imagebutton10 = new CEnhancedImageButton(this);
            _imagebutton10.name = "_imagebutton10";
            _imagebutton10.Left = 0;
            _imagebutton10.Top = 465;
            _imagebutton10.Width = 240;
            _imagebutton10.Height = 65;
            _imagebutton10.Text = "ImageButton8";
            _imagebutton10.BackColor = Color.FromArgb(-2830136);
            _imagebutton10.ForeColor = Color.FromArgb(-1);
            _imagebutton10.imageMode = "cStretchImage";
            _imagebutton10.Transparent = false;
            _imagebutton10.Enabled = true;
            _imagebutton10.Visible = true;
            _imagebutton10.MyBitmap = Other.GetBitmapFromString("buttongame.jpg");
            _imagebutton10.Font = new System.Drawing.Font(_imagebutton10.Font.Name, 7, _imagebutton10.Font.Style);
            _imagebutton10.AddEvents();
            _form2.Controls.Add(_imagebutton10);
            htControls.Add("_imagebutton10",_imagebutton10);
            _imagebutton9 = new CEnhancedImageButton(this);
            _imagebutton9.name = "_imagebutton9";
            _imagebutton9.Left = 240;
            _imagebutton9.Top = 400;
            _imagebutton9.Width = 240;
            _imagebutton9.Height = 65;
            _imagebutton9.Text = "ImageButton8";
            _imagebutton9.BackColor = Color.FromArgb(-2830136);
            _imagebutton9.ForeColor = Color.FromArgb(-1);
            _imagebutton9.imageMode = "cStretchImage";
            _imagebutton9.Transparent = false;
            _imagebutton9.Enabled = true;
            _imagebutton9.Visible = true;
            _imagebutton9.MyBitmap = Other.GetBitmapFromString("buttongame.jpg");
            _imagebutton9.Font = new System.Drawing.Font(_imagebutton9.Font.Name, 7, _imagebutton9.Font.Style);
            _imagebutton9.AddEvents();
            _form2.Controls.Add(_imagebutton9);
            htControls.Add("_imagebutton9",_imagebutton9);
            _imagebutton8 = new CEnhancedImageButton(this);
            _imagebutton8.name = "_imagebutton8";
            _imagebutton8.Left = 0;
            _imagebutton8.Top = 400;
            _imagebutton8.Width = 240;
            _imagebutton8.Height = 65;
            _imagebutton8.Text = "ImageButton8";
            _imagebutton8.BackColor = Color.FromArgb(-2830136);
            _imagebutton8.ForeColor = Color.FromArgb(-1);
            _imagebutton8.imageMode = "cStretchImage";
            _imagebutton8.Transparent = false;
            _imagebutton8.Enabled = true;
            _imagebutton8.Visible = true;
            _imagebutton8.MyBitmap = Other.GetBitmapFromString("buttongame.jpg");
            _imagebutton8.Font = new System.Drawing.Font(_imagebutton8.Font.Name, 7, _imagebutton8.Font.Style);
            _imagebutton8.AddEvents();
            _form2.Controls.Add(_imagebutton8);
            htControls.Add("_imagebutton8",_imagebutton8);
            // Question label. _form2_show replaces its size-12 font with 14, 10 or 8 points by
            // question length.
            _label1 = new CEnhancedLabel(this);
            _label1.name = "_label1";
            _label1.Left = 10;
            _label1.Top = 15;
            _label1.Width = 460;
            _label1.Height = 290;
            _label1.Text = "";
            _label1.BackColor = Color.FromArgb(-16777216);
            _label1.ForeColor = Color.FromArgb(-1);
            _label1.Enabled = true;
            _label1.Visible = true;
            _label1.Font = new System.Drawing.Font(_label1.Font.Name, 12, _label1.Font.Style);
            _form2.Controls.Add(_label1);
            htControls.Add("_label1",_label1);
        }

// ***** Subs *****

// _globals  : No Args

// _mnuabout_click : No Args

// _imagebutton31_click : No Args

// _imagebutton11_click : No Args

// _form7_close : No Args

// _napoveda1_click : No Args

// _imagebutton1_click : No Args

// _teltimer_tick : No Args

// _imagebutton10_click : No Args

// _imagebutton4_click : No Args

// _napinani_show : No Args

// _introtimer_tick : No Args

// _mnukonec_click : No Args

// _zvukrep_tick : No Args

// _zvuktimer_tick : No Args

// _form1_show : No Args

// _app_start : No Args

// _milionar_close : No Args

// _imagebutton34_click : No Args

// _milionarkonec_close : No Args

// _teleftimer_tick : No Args

// _imagebutton3_click : No Args

// _napovedatelefon_click : No Args

// _imagebutton9_click : No Args

// _form7_show : No Args

// _napinani_close : No Args

// _form2_close : No Args

// _imagebutton8_click : No Args

// _timer1_tick : No Args

// _form2_show : No Args

// _imagebutton29_click : No Args

// _milionarkonectimer_tick : No Args

// _zvukmenu_tick : No Args

// _timer4_tick : No Args

// _milionarkonec_show : No Args

// _intro_close : No Args

// _timer3_tick : No Args

// _timer2_tick : No Args

// _intro_show : No Args

// _milionar_show : No Args

// _form1_close : No Args

// _napovedapublikum_click : No Args
    }
}
