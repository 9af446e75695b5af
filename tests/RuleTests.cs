using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dbasic;
using Dbasic.EnhancedControls;
using Xunit;
using static Game;

public class RuleTests
{
    // Each round draws a new question and ordering of its answers.
    private static void Rounds(b4p game, Action round)
    {
        NewGame(game);
        for (int i = 0; i < 100; i++)
        {
            Control<CEnhancedForm>(game, "_form2").show();
            round();
        }
    }

    [Fact]
    public void ShufflingKeepsTheRightAnswerRight()
    {
        Play(game => Rounds(game, () =>
        {
            Click(game, RightButton(game));
            Tick(game, "_timer4");
            Assert.StartsWith("Spravná odpověď!", Button(game, "_imagebutton13").Text);
        }));
    }

    [Fact]
    public void LifelinesFollowTheirTables()
    {
        Play(game => Rounds(game, () =>
        {
            CEnhancedForm question = Control<CEnhancedForm>(game, "_form2");
            CEnhancedImageButton right = RightButton(game);
            Click(game, "_napoveda1");
            Assert.True(right.Enabled);
            Assert.Equal(2, Answers(game).Count(b => b.Text == "" && !b.Enabled));
            question.show();
            Click(game, "_napovedatelefon");
            Tick(game, "_teltimer");
            Assert.Equal(1, Answers(game).Count(b => b.ForeColor.ToArgb() == Color.White.ToArgb()));
            Assert.Equal(3, Answers(game).Count(b => b.ForeColor.ToArgb() == Color.FromArgb(100, 100, 100).ToArgb()));
            question.show();
            Click(game, "_napovedapublikum");
            Assert.InRange(Answers(game).Sum(b => int.Parse(b.Text.Substring(b.Text.LastIndexOf(' ') + 1).TrimEnd('%'))), 4, 100);
        }));
    }

    [Fact]
    public void PrizeIsTheSafeLevelReached()
    {
        foreach (var level in new[] { Tuple.Create(4, "0"), Tuple.Create(5, "10000"), Tuple.Create(9, "10000"), Tuple.Create(10, "320000"), Tuple.Create(14, "320000") })
        {
            foreach (bool wrongAnswer in new[] { false, true })
            {
                Play(game =>
                {
                    NewGame(game);
                    for (int question = 0; question < level.Item1; question++) Answer(game, RightButton(game));
                    if (wrongAnswer) Answer(game, Answers(game).Except(new[] { RightButton(game) }).First());
                    else TimeOut(game);
                    Assert.Equal("Vaše výhra " + level.Item2 + " Kč", Button(game, "_imagebutton29").Text);
                    Assert.False(Control<TextBox>(game, "_textbox2").Visible);
                });
            }
        }
    }

    [Fact]
    public void HiscoreNameIsUnknownWhenEmptyAndCutTo15()
    {
        Play(game =>
        {
            string hiscores = Path.Combine(game.b4pdir, "Hiscore.ami");
            File.WriteAllText(hiscores, "");
            Menu(game);
            Click(game, "_imagebutton3");
            Control<TextBox>(game, "_textbox2").Text = "";
            Click(game, "_imagebutton34");
            Control<TextBox>(game, "_textbox2").Text = "Bartoloměj Novotný";
            Click(game, "_imagebutton34");
            string[] lines = File.ReadAllLines(hiscores);
            Assert.StartsWith("neznámý dne ", lines[0]);
            Assert.StartsWith("Bartoloměj Novo dne ", lines[1]);
        });
    }
}
