using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BubbleShooter16._10._18;
using Microsoft.VisualBasic.PowerPacks;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BubbleShooter.Tests
{
    // Starts the game as a player does, and reaches into Form5 by reflection to drive and read it.
    public class Game : IDisposable
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        protected Form5 game;

        public Game()
        {
            Play();
        }

        protected void Play()
        {
            Form1 menu = new Form1();
            menu.Show();
            Field<Button>(menu, "btnPlay").PerformClick();
            game = Application.OpenForms.OfType<Form5>().Last();
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Dispose();
            }
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Members).GetValue(owner);
        }

        protected T Field<T>(string name)
        {
            return Field<T>(game, name);
        }

        protected OvalShape Shape(string bubbles, int index)
        {
            return Field<OvalShape>(Field<Array>(bubbles).GetValue(index), "bubbleshape");
        }

        // Sets the colour number that Scoring matches on.
        protected void Colour(string bubbles, int index, int colour)
        {
            Array array = Field<Array>(bubbles);
            object bubble = array.GetValue(index);
            bubble.GetType().GetField("bubblecolour").SetValue(bubble, colour);
            array.SetValue(bubble, index);
        }

        protected int StartX
        {
            get { return Field<int>("intStartPositionx"); }
        }

        protected int StartY
        {
            get { return Field<int>("intStartPositiony"); }
        }

        // A click on the board goes to the form itself when no visible control lies over it.
        protected void Click(int x, int y)
        {
            Assert.Null(game.GetChildAtPoint(new Point(x, y), GetChildAtPointSkip.Invisible));
            typeof(Control).GetMethod("OnMouseDown", Members).Invoke(game, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        // Lets the game's own timer run until the shot has landed or the game is over.
        protected void Fly()
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (Field<bool>("boolIsMoving") && !Field<bool>("boolLosingConditionMet") && clock.Elapsed.TotalSeconds < 20)
            {
                Application.DoEvents();
            }
            Assert.True(!Field<bool>("boolIsMoving") || Field<bool>("boolLosingConditionMet"), "the shot never landed");
        }

        protected void ShootUp()
        {
            Click(StartX, 0);
            Fly();
        }

        // Runs the action and closes the message box it opens, returning the box's text.
        protected static string Answer(Action action)
        {
            string text = null;
            Timer closer = new Timer { Interval = 50 };
            closer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToArray())
                {
                    text = Field<string>(box, "msgbox_text");
                    box.Close();
                }
            };
            closer.Start();
            try
            {
                action();
            }
            finally
            {
                closer.Dispose();
            }
            return text;
        }
    }
}
