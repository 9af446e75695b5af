using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Dbasic;
using Dbasic.EnhancedControls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the game as Main does and plays a script from inside its message loop.
static class Game
{
    public static void Play(Action<b4p> script)
    {
        Exception error = null;
        Thread thread = new Thread(() =>
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                Application.Idle -= idle;
                Form intro = Application.OpenForms[0];
                b4p game = (b4p)typeof(CEnhancedForm).GetField("b4p", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(intro);
                try { script(game); }
                catch (Exception ex) { error = ex; }
                if (!intro.IsDisposed) game.mainForm.close();
            };
            Application.Idle += idle;
            new b4p(new string[0]);
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.IsBackground = true;
        thread.Start();
        Assert.True(thread.Join(60000), "the game did not end");
        if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
    }

    public static T Control<T>(b4p game, string name)
    {
        return (T)game.htControls[name];
    }

    public static CEnhancedImageButton Button(b4p game, string name)
    {
        return Control<CEnhancedImageButton>(game, name);
    }

    public static CEnhancedImageButton[] Answers(b4p game)
    {
        return new[] { Button(game, "_imagebutton8"), Button(game, "_imagebutton9"), Button(game, "_imagebutton10"), Button(game, "_imagebutton11") };
    }

    private static readonly string[] QuestionFiles = { "lehke.ami", "stredni.ami", "tezke.ami" };

    // The file that holds the question on screen, or null.
    public static string QuestionFile(b4p game)
    {
        return Array.Find(QuestionFiles, file => RightAnswer(game, file) != null);
    }

    // The right answer to the question on screen, as its question file gives it.
    public static string RightAnswer(b4p game)
    {
        return QuestionFiles.Select(file => RightAnswer(game, file)).FirstOrDefault(answer => answer != null);
    }

    private static string RightAnswer(b4p game, string file)
    {
        string[] lines = File.ReadAllLines(Path.Combine(game.b4pdir, file));
        string question = Control<CEnhancedLabel>(game, "_label1").Text;
        for (int i = 0; i + 6 < lines.Length; i += 7)
            if (lines[i + 1] + "?" == question) return lines[i + 2 + "abcd".IndexOf(lines[i + 6])];
        return null;
    }

    public static CEnhancedImageButton RightButton(b4p game)
    {
        string right = RightAnswer(game);
        return Array.Find(Answers(game), b => b.Text == right);
    }

    // Clicks a button or picture as the mouse does, through its own Click event; a menu bar item by PerformClick.
    public static void Click(b4p game, string name)
    {
        object control = game.htControls[name];
        if (control is MenuItem) ((MenuItem)control).PerformClick();
        else Raise<Control>(control, "OnClick");
    }

    public static void Click(b4p game, CEnhancedImageButton button)
    {
        Click(game, button.name);
    }

    // One second of a timer, through its own Tick event, without waiting for it.
    public static void Tick(b4p game, string name)
    {
        Raise<System.Windows.Forms.Timer>(game.htControls[name], "OnTick");
    }

    // Calls the protected On<Event> method of a control, as Windows Forms does for a mouse click or a timer's second.
    private static void Raise<T>(object control, string method)
    {
        MethodInfo info = typeof(T).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
        ((Action<EventArgs>)Delegate.CreateDelegate(typeof(Action<EventArgs>), control, info))(EventArgs.Empty);
    }

    // Answers the question on screen and waits out the suspense and the prize ladder.
    public static void Answer(b4p game, CEnhancedImageButton button)
    {
        Click(game, button);
        Tick(game, "_timer4");
        Tick(game, "_timer3");
    }

    // Runs the intro out to the menu.
    public static void Menu(b4p game)
    {
        for (int second = 0; second < 22; second++) Tick(game, "_introtimer");
    }

    // Lets the 60-second clock run out.
    public static void TimeOut(b4p game)
    {
        for (int second = 0; second < 60; second++) Tick(game, "_timer2");
    }

    public static void NewGame(b4p game)
    {
        Menu(game);
        Click(game, "_imagebutton1");
    }
}
