using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dbasic.EnhancedControls;
using Xunit;
using static Game;

public class JobTests
{
    [Fact]
    public void StartShowsIntroThenMenu()
    {
        Play(game =>
        {
            Assert.True(Control<Form>(game, "_intro").Visible);
            Tick(game, "_introtimer");
            Tick(game, "_introtimer");
            Tick(game, "_introtimer");
            Assert.Equal("Windows Mobile Downloads", Button(game, "_itext").Text);
            Assert.False(Control<Form>(game, "_form1").Visible);
            for (int second = 3; second < 22; second++) Tick(game, "_introtimer");
            CEnhancedForm menu = Control<CEnhancedForm>(game, "_form1");
            Assert.True(menu.Visible);
            Assert.Equal(new[] { "Nová hra", "Hiscores", "Konec" }, new[] { "_imagebutton1", "_imagebutton3", "_imagebutton4" }.Select(n => Button(game, n).Text));
            Assert.Equal(new[] { "Konec", "O Aplikaci" }, menu.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text));
            Tick(game, "_timer1");
            Assert.EndsWith(DateTime.Now.ToString("MM/dd/yyyy"), Button(game, "_imagebutton6").Text);
        });
    }

    [Fact]
    public void NewGameAsksAnEasyQuestion()
    {
        Play(game =>
        {
            NewGame(game);
            Assert.True(Control<Form>(game, "_form2").Visible);
            Assert.Equal("lehke.ami", QuestionFile(game));
            Assert.Equal(4, Answers(game).Select(b => b.Text).Distinct().Count());
            Assert.NotNull(RightButton(game));
            Assert.True(Control<Timer>(game, "_timer2").Enabled);
            Tick(game, "_timer2");
            Assert.Equal("59", Button(game, "_imagebutton12").Text);
        });
    }

    [Fact]
    public void RightAnswerClimbsTheLadder()
    {
        Play(game =>
        {
            NewGame(game);
            CEnhancedImageButton right = RightButton(game);
            string question = Control<Label>(game, "_label1").Text;
            Click(game, right);
            Assert.True(Control<Form>(game, "_napinani").Visible);
            Assert.Equal(right.Text, Button(game, "_imagebutton30").Text);
            Tick(game, "_timer4");
            Assert.True(Control<Form>(game, "_milionar").Visible);
            Assert.Equal("Spravná odpověď!\n\rZískáváte 1000 Kč", Button(game, "_imagebutton13").Text);
            Tick(game, "_timer3");
            Assert.False(Control<Form>(game, "_milionar").Visible);
            Assert.NotEqual(question, Control<Label>(game, "_label1").Text);
            Assert.Equal("lehke.ami", QuestionFile(game));
        });
    }

    [Fact]
    public void WrongAnswerEndsTheGame()
    {
        Play(game =>
        {
            NewGame(game);
            string right = RightAnswer(game);
            Click(game, Answers(game).First(b => b.Text != right));
            Tick(game, "_timer4");
            Assert.Equal("Toto je špatná odpověd....\n\rSpravně bylo: " + right + "...", Button(game, "_imagebutton13").Text);
            Tick(game, "_timer3");
            Assert.True(Control<Form>(game, "_milionarkonec").Visible);
            Assert.False(Control<Form>(game, "_form2").Visible);
            Assert.Equal("Vaše výhra 0 Kč", Button(game, "_imagebutton29").Text);
        });
    }

    [Fact]
    public void TimeOutEndsTheGame()
    {
        Play(game =>
        {
            NewGame(game);
            TimeOut(game);
            Assert.Equal("0", Button(game, "_imagebutton12").Text);
            Assert.True(Control<Form>(game, "_milionarkonec").Visible);
            Assert.False(Control<Form>(game, "_form2").Visible);
            Assert.False(Control<Timer>(game, "_timer2").Enabled);
        });
    }

    [Fact]
    public void FiftyFiftyTakesTwoWrongAnswers()
    {
        Play(game =>
        {
            NewGame(game);
            CEnhancedImageButton right = RightButton(game);
            string rightText = right.Text;
            Click(game, "_napoveda1");
            Assert.Equal(rightText, right.Text);
            Assert.True(right.Enabled);
            CEnhancedImageButton[] emptied = Answers(game).Where(b => b.Text == "").ToArray();
            Assert.Equal(2, emptied.Length);
            Assert.All(emptied, b => Assert.False(b.Enabled));
            Assert.False(Button(game, "_napoveda1").Visible);
        });
    }

    [Fact]
    public void PhoneFlickersThenPicksOneAnswer()
    {
        Play(game =>
        {
            NewGame(game);
            Click(game, "_napovedatelefon");
            Assert.True(Control<Timer>(game, "_teleftimer").Enabled);
            Assert.False(Control<Timer>(game, "_timer2").Enabled);
            Tick(game, "_teleftimer");
            Assert.Equal(3, Answers(game).Count(b => b.Visible));
            Tick(game, "_teltimer");
            Assert.All(Answers(game), b => Assert.True(b.Visible));
            Assert.Equal(1, Answers(game).Count(b => b.ForeColor.ToArgb() == Color.White.ToArgb()));
            Assert.Equal(3, Answers(game).Count(b => b.ForeColor.ToArgb() == Color.FromArgb(100, 100, 100).ToArgb()));
            Assert.False(Control<Timer>(game, "_teleftimer").Enabled);
            Assert.True(Control<Timer>(game, "_timer2").Enabled);
        });
    }

    [Fact]
    public void AudienceGivesEachAnswerAShare()
    {
        Play(game =>
        {
            NewGame(game);
            string[] before = Answers(game).Select(b => b.Text).ToArray();
            Click(game, "_napovedapublikum");
            int sum = 0;
            for (int i = 0; i < 4; i++)
            {
                string text = Answers(game)[i].Text;
                Assert.StartsWith(before[i] + " ", text);
                Assert.EndsWith("%", text);
                sum += int.Parse(text.Substring(before[i].Length + 1).TrimEnd('%'));
            }
            Assert.InRange(sum, 4, 100);
            Assert.False(Button(game, "_napovedapublikum").Visible);
        });
    }

    [Fact]
    public void WinnerSignsTheHiscores()
    {
        Play(game =>
        {
            string hiscores = Path.Combine(game.b4pdir, "Hiscore.ami");
            File.WriteAllText(hiscores, "");
            NewGame(game);
            for (int question = 0; question < 15; question++)
            {
                Assert.Equal(question < 5 ? "lehke.ami" : question < 11 ? "stredni.ami" : "tezke.ami", QuestionFile(game));
                Answer(game, RightButton(game));
            }
            Assert.True(Control<Form>(game, "_milionarkonec").Visible);
            Assert.Equal("Vaše výhra 10000000 Kč", Button(game, "_imagebutton29").Text);
            CEnhancedTextBox name = Control<CEnhancedTextBox>(game, "_textbox2");
            Assert.True(name.Visible);
            name.Text = "Eva";
            Click(game, "_imagebutton34");
            string line = File.ReadAllLines(hiscores).Single();
            Assert.Equal("Eva dne " + DateTime.Now.ToString("MM/dd/yyyy"), line.Substring(0, line.Length - 6));
            Assert.Contains(line, Control<TextBox>(game, "_textbox1").Text);
            Assert.False(name.Visible);
        });
    }

    [Fact]
    public void MenuShowsHiscoresAndReturns()
    {
        Play(game =>
        {
            File.WriteAllText(Path.Combine(game.b4pdir, "Hiscore.ami"), "Petr dne 01/02/2026 10:00\r\n");
            Menu(game);
            Click(game, "_imagebutton3");
            Assert.True(Control<Form>(game, "_milionarkonec").Visible);
            Assert.Equal("\r\nPetr dne 01/02/2026 10:00\r\n", Control<TextBox>(game, "_textbox1").Text);
            Assert.False(Control<TextBox>(game, "_textbox2").Visible);
            Click(game, "_imagebutton31");
            Assert.False(Control<Form>(game, "_milionarkonec").Visible);
            Assert.True(Control<Form>(game, "_form1").Visible);
            Assert.True(Control<Timer>(game, "_timer1").Enabled);
        });
    }

    [Fact]
    public void AboutShowsCreditsAndReturns()
    {
        Play(game =>
        {
            Menu(game);
            Click(game, "_mnuabout");
            Form about = Control<Form>(game, "_form7");
            Assert.True(about.Visible);
            Assert.Contains("(C)2009 Martin Evletro", Control<Label>(game, "_label2").Text);
            about.Close();
            Assert.False(about.Visible);
            Assert.False(about.IsDisposed);
            Assert.True(Control<Form>(game, "_form1").Visible);
            Assert.True(Control<Timer>(game, "_zvukmenu").Enabled);
        });
    }

    [Fact]
    public void KonecEndsTheProgram()
    {
        Form menu = null;
        Play(game =>
        {
            Menu(game);
            menu = Control<Form>(game, "_form1");
            Click(game, "_imagebutton4");
            Assert.True(game.quitFlag);
            Assert.Empty(game.htControls);
        });
        Assert.True(menu.IsDisposed);
    }
}
