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

    public static void Sub(b4p game, string name)
    {
        ((b4p.del0)game.htSubs[name])();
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

    public static void Click(b4p game, CEnhancedImageButton button)
    {
        Sub(game, button.name + "_click");
    }

    // Answers the question on screen and waits out the suspense and the prize ladder.
    public static void Answer(b4p game, CEnhancedImageButton button)
    {
        Click(game, button);
        Sub(game, "_timer4_tick");
        Sub(game, "_timer3_tick");
    }

    // Runs the intro out to the menu.
    public static void Menu(b4p game)
    {
        for (int second = 0; second < 22; second++) Sub(game, "_introtimer_tick");
    }

    // Lets the 60-second clock run out.
    public static void TimeOut(b4p game)
    {
        for (int second = 0; second < 60; second++) Sub(game, "_timer2_tick");
    }

    public static void NewGame(b4p game)
    {
        Menu(game);
        Sub(game, "_imagebutton1_click");
    }
}
