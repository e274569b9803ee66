/*
 * Checks the board that Play opens: the menu hidden and the game shown, three rows of six coloured
 * bubbles, the shot at its start, a score of 0 and the submit panel hidden. It then checks that
 * the shapes really paint onto the form, and that SubmitHighscore draws over them.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BubbleShooter16._10._18;
using Microsoft.VisualBasic.PowerPacks;
using Xunit;

namespace BubbleShooter.Tests
{
    public class BoardTests : Game
    {
        [Fact]
        public void PlayShowsEighteenBubblesTheShotAndTheScore()
        {
            Assert.True(game.Visible);
            Assert.False(Application.OpenForms.OfType<Form1>().Single().Visible);
            Color[] colours = { Color.Red, Color.Purple, Color.Blue, Color.Yellow, Color.Green };
            for (int i = 0; i < 18; i++)
            {
                OvalShape bubble = Shape("ovalshapeBubbles", i);
                // Bubbles sit 74 apart and rows 66 apart, with the middle row shifted right, so i
                // = 7 is row 1, column 1, at (38 + 74, 67) = (112, 67).
                Assert.Equal(new Point((i / 6 == 1 ? 38 : 1) + i % 6 * 74, 1 + i / 6 * 66), bubble.Location);
                Assert.Contains(bubble.FillColor, colours);
                Assert.True(bubble.Visible);
            }
            Assert.Null(Shape("ovalshapeBubbles", 18));
            Assert.Equal(new Point(StartX, StartY), Shape("BubbleToShoot", 0).Location);
            Assert.Equal("0", Field<Label>("lblintScore").Text);
            Assert.False(Field<RectangleShape>("submittingscore").Visible);
            Bitmap screen = new Bitmap(game.ClientSize.Width, game.ClientSize.Height);
            game.DrawToBitmap(screen, game.ClientRectangle);
            // (150, 105) lies 38 pixels inside bubble 7 on each axis.
            Assert.Equal(Shape("ovalshapeBubbles", 7).FillColor.ToArgb(), screen.GetPixel(150, 105).ToArgb());
            game.SubmitHighscore();
            game.DrawToBitmap(screen, game.ClientRectangle);
            Assert.Equal(SystemColors.ActiveCaption.ToArgb(), screen.GetPixel(150 + 60, 105 + 60).ToArgb());
        }
    }
}
