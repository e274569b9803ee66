/*
 * Plays whole shots through the game's own timer and checks where they land and what they score.
 * Colours first fixes every bubble's colour so that only chosen shots can match. ChainAbove finds
 * the stack bubbles straight above the shooter. Each test then fires with Click or ShootUp, waits
 * in Fly and reads Form5's fields by reflection.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using Xunit;

namespace BubbleShooter.Tests
{
    public class PlayTests : Game
    {
        // Stack bubbles get colour 1, and the shots the colours given, so that nothing else matches.
        void Colours(params int[] shots)
        {
            for (int i = 0; i < 18; i++)
            {
                Colour("ovalshapeBubbles", i, 1);
            }
            for (int i = 0; i < 20; i++)
            {
                // The twenty shots take the given colours in turn, so Colours(2, 3) gives 2, 3, 2,
                // 3, and shots stacked in one column never match each other.
                Colour("BubbleToShoot", i, shots[i % shots.Length]);
            }
        }

        // The bottom-row bubble that a shot fired straight up lands on, and a chain upward from it.
        int[] ChainAbove()
        {
            // Takes the first bottom-row bubble (12 to 17) whose right edge passes StartX; the
            // middle and top picks are the first in their rows that overlap the one below.
            int bottom = Enumerable.Range(12, 6).First(i => Shape("ovalshapeBubbles", i).Right > StartX);
            int middle = Enumerable.Range(6, 6).First(i => Shape("ovalshapeBubbles", i).Bounds.IntersectsWith(Shape("ovalshapeBubbles", bottom).Bounds));
            int top = Enumerable.Range(0, 6).First(i => Shape("ovalshapeBubbles", i).Bounds.IntersectsWith(Shape("ovalshapeBubbles", middle).Bounds));
            return new[] { bottom, middle, top };
        }

        [Fact]
        public void ShotFliesToTheClickLandsAndTheNextOneFollows()
        {
            Colours(2, 3);
            Click(StartX, 0);
            // A second click while the shot is flying is ignored, so intMousePosX keeps StartX.
            Click(0, StartY);
            Assert.Equal(StartX, Field<int>("intMousePosX"));
            Fly();
            OvalShape shot = Shape("BubbleToShoot", 0);
            Assert.Equal(StartX, shot.Left);
            // The bottom row starts at y = 1 + 2 × 66 = 133, so the shot stops at or below it and
            // becomes stack slot 18, the first after the starting bubbles.
            Assert.InRange(shot.Top, 133, 208);
            Assert.Same(shot, Shape("ovalshapeBubbles", 18));
            ShootUp();
            Assert.Same(Shape("BubbleToShoot", 1), Shape("ovalshapeBubbles", 19));
            Assert.True(Shape("BubbleToShoot", 1).Bounds.IntersectsWith(shot.Bounds));
            Assert.Null(Shape("ovalshapeBubbles", 20));
            Assert.Equal("0", Field<Label>("lblintScore").Text);
        }

        [Fact]
        public void ThreeOfAColourScoreThirtyAndFourScoreFifty()
        {
            Colours(0);
            ShootUp();
            ShootUp();
            Assert.Equal(0, Field<int>("intScore"));
            ShootUp();
            Assert.Equal(30, Field<int>("intScore"));
            Assert.All(Enumerable.Range(0, 3), i => Assert.False(Shape("BubbleToShoot", i).Visible));
            foreach (int bubble in ChainAbove())
            {
                Colour("ovalshapeBubbles", bubble, 0);
            }
            ShootUp();
            // Three matching shots gave 30; the fourth joins the three recoloured chain bubbles,
            // four of a colour for 50 more, so 30 + 50 = 80.
            Assert.Equal("80", Field<Label>("lblintScore").Text);
            Assert.All(ChainAbove(), i => Assert.False(Shape("ovalshapeBubbles", i).Visible));
        }

        [Fact]
        public void FewerThanThreeOfAColourScoreNothing()
        {
            Colours(0);
            int bottom = ChainAbove()[0];
            Colour("ovalshapeBubbles", bottom, 0);
            ShootUp();
            Assert.Equal(0, Field<int>("intScore"));
            Assert.True(Shape("ovalshapeBubbles", bottom).Visible);
            Assert.True(Shape("BubbleToShoot", 0).Visible);
        }

        [Fact]
        public void ShotTurnsBackAtBothSides()
        {
            Colours(2);
            List<int> lefts = new List<int>();
            Field<Timer>("tmrBubbleToShoot").Tick += (sender, e) => lefts.Add(Shape("BubbleToShoot", 0).Left);
            Click(StartX - 200, StartY - 73);
            Fly();
            // A shot aimed 200 left and 73 up reaches the left wall at a left of 0 or less and the
            // right side near 400, so it has turned at each.
            Assert.InRange(lefts.Min(), -3, 0);
            Assert.InRange(lefts.Max(), 400, 403);
        }

        [Fact]
        public void ShotThatWouldFlyForeverGoesBackToTheStart()
        {
            Colours(2);
            // Aimed below or level with the start, the shot returns to the start without landing
            // and is still the next one fired.
            foreach (int y in new[] { StartY + 50, StartY })
            {
                Click(StartX + 50, y);
                Fly();
                Assert.Equal(new Point(StartX, StartY), Shape("BubbleToShoot", 0).Location);
                Assert.Null(Shape("ovalshapeBubbles", 18));
            }
            ShootUp();
            Assert.Same(Shape("BubbleToShoot", 0), Shape("ovalshapeBubbles", 18));
        }

        [Fact]
        public void GameEndsWhenTheStackReachesTheShooterOrAfterTwentyShots()
        {
            Colours(2, 3);
            int shots;
            // Alternating colours never match, so the column of shots grows down to the shooter
            // within eight shots.
            for (shots = 0; shots < 8 && !Field<bool>("boolLosingConditionMet"); shots++)
            {
                ShootUp();
            }
            Assert.True(Field<bool>("boolLosingConditionMet"));
            Assert.True(Field<RectangleShape>("submittingscore").Visible);
            Assert.True(Field<Label>("lblGameOver").Visible);
            Click(StartX, 0);
            Assert.False(Field<bool>("boolIsMoving"));

            // The same stack, but the last three shots match: the cleared shots no longer count.
            game.Dispose();
            Play();
            Colours(2, 3);
            // Recolouring the last three shots to 0 makes them a match that clears them for 30, so
            // the column stays short and the same number of shots no longer loses.
            for (int i = shots - 3; i < shots; i++)
            {
                Colour("BubbleToShoot", i, 0);
            }
            for (int i = 0; i < shots; i++)
            {
                ShootUp();
            }
            Assert.Equal(30, Field<int>("intScore"));
            Assert.False(Field<bool>("boolLosingConditionMet"));

            game.Dispose();
            Play();
            Colours(0);
            for (shots = 0; shots < 20; shots++)
            {
                Assert.False(Field<RectangleShape>("submittingscore").Visible);
                ShootUp();
            }
            // With every shot colour 0, every third shot clears: 20 shots make six triples, 6 × 30
            // = 180, and the panel appears only after the twentieth.
            Assert.Equal(180, Field<int>("intScore"));
            Assert.True(Field<bool>("boolAllBubbleShot"));
            Assert.True(Field<RectangleShape>("submittingscore").Visible);
            Assert.True(Field<TextBox>("txtboxUsername").Visible);
        }
    }
}
